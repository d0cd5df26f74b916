namespace ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure
{
    /// <summary>
    /// How dimensions are placed around the main element.
    /// </summary>
    public enum DimensionPositioningRules
    {
        TopLeftPrecedence,
        VariableEqualSharingDimension
    }
}
