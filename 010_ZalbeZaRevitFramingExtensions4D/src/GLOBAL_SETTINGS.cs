using ZalbeZa.CommonControls.UI;

namespace ZalbeZa.Revit.FramingExtensions4D;

/// <summary>
/// The user's settings that every tool reads.
/// </summary>
public static class GLOBAL_SETTINGS
{
    /// <summary>
    /// Shows every node of the settings tree, whatever the tool hides.
    /// </summary>
    public static bool OPEN_ALL_TREE = false;

    public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Advanced;
}
