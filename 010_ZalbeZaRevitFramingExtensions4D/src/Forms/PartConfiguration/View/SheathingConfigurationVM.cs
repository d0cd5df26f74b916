namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// The sheathing configuration that the part-configuration tabs edit.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
