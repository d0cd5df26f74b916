using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
  /// <summary>
  /// Edits a dimensioning configuration's settings.
  /// </summary>
  public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
  {
  }
}
