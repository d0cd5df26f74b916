namespace ZalbeZa.Revit.FramingExtensions4D;

/// <summary>
/// The host that a framing tool builds on: walls (Wood), floors or roofs.
/// </summary>
public enum WallSystemBuilderType
{
    Wood,
    Floor,
    Roof
}
