namespace ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model
{
    /// <summary>
    /// Where elements stand in a view relative to the main element.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Side
    }
}
