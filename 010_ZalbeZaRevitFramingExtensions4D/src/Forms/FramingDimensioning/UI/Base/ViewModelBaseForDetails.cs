using System;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
  /// <summary>
  /// Base of the dimensioning dialogs' view models: asks the view to close with a result.
  /// </summary>
  public class ViewModelBaseForDetails
  {
    public event Action<bool> Close;

    public void CloseView(bool result)
    {
      Close?.Invoke(result);
    }
  }
}
