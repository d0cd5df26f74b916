namespace ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The host whose framing a settings tree shows.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
