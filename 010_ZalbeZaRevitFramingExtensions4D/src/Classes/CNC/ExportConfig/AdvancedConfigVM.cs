namespace ZalbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export configuration that the CNC tabs edit.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
