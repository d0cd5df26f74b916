using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
  /// <summary>
  /// Chooses the dimensioning configuration.
  /// </summary>
  public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
  {
  }
}
