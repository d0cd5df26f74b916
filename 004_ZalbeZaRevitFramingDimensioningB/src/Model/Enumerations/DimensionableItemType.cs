namespace ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// Kinds of elements that smart dimensioning can dimension, in priority order.
    /// </summary>
    public enum DimensionableItemType
    {
        HorizontalElements,
        Transoms,
        ObliqueOpenings,
        HeightHorizontals,
        DiagonalSupports,
        StandardCornerJoints,
        NonStandardCornerJoints,
        RoundingCorners,
        ModularWindows,
        ProtectiveClosing
    }
}
