namespace ZalbeZa.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>
    /// How a frame ends where it meets another.
    /// </summary>
    public enum FrameEndType
    {
        _0Y2X
    }
}
