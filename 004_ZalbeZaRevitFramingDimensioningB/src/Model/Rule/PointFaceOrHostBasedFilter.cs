namespace ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// Which point-based elements a rule takes: all, only face-based or only hosted ones.
    /// </summary>
    public enum PointFaceOrHostBasedFilter
    {
        All,
        OnlyFaceBased,
        OnlyHosted
    }
}
