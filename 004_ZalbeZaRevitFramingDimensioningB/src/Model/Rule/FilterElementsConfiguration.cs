namespace ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// Which elements a rule applies to.
    /// </summary>
    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
