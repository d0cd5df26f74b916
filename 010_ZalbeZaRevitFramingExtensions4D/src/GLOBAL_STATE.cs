using Autodesk.Revit.DB.Structure;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;

namespace ZalbeZa.Revit.FramingExtensions4D;

/// <summary>
/// What the running tool works on, set by the tool when it starts: the host (wall, floor or
/// roof) and the material.
/// </summary>
public static class GLOBAL_STATE
{
    public static WallSystemBuilderType FRAME_HOST_TYPE = WallSystemBuilderType.Wood;

    public static StructuralMaterialType STRUCTURAL_MATERIAL_TYPE = StructuralMaterialType.Wood;

    public static bool IsSteelTool() => STRUCTURAL_MATERIAL_TYPE == StructuralMaterialType.Steel;

    public static bool IsConcreteTool() => STRUCTURAL_MATERIAL_TYPE == StructuralMaterialType.Concrete;

    public static bool IsRoof() => FRAME_HOST_TYPE == WallSystemBuilderType.Roof;

    /// <summary>
    /// The host's localized name: Wall, Floor or Roof.
    /// </summary>
    public static string GetFrameHostString() => FRAME_HOST_TYPE switch
    {
        WallSystemBuilderType.Floor => FramingLocalizationUtils.GetString("globalCaptionFloor"),
        WallSystemBuilderType.Roof => FramingLocalizationUtils.GetString("globalCaptionRoof"),
        _ => FramingLocalizationUtils.GetString("globalCaptionWall"),
    };
}
