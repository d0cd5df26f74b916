namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
  /// <summary>
  /// The model of the collapsible window that shows a long-running dimensioning job.
  /// </summary>
  public class AsyncMainViewModel
  {
  }
}
