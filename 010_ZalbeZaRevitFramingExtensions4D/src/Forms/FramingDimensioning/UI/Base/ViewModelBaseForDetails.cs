using System;
using System.Windows.Input;
using ZalbeZa.Wpf.Extensions.Base;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
  /// <summary>
  /// Base of the dimensioning dialogs' view models: asks the view to close with a result.
  /// </summary>
  public class ViewModelBaseForDetails
  {
    private ICommand _okCommand;
    private ICommand _cancelCommand;

    public event Action<bool> Close;

    /// <summary>
    /// The dialogs' OK button: closes the view with true. Created on first read.
    /// </summary>
    public ICommand OkCommand => _okCommand ??= new RelayCommandWithRS(_ => CloseView(true));

    /// <summary>
    /// The dialogs' Cancel button: closes the view with false. Created on first read.
    /// </summary>
    public ICommand CancelCommand => _cancelCommand ??= new RelayCommandWithRS(_ => CloseView(false));

    public void CloseView(bool result)
    {
      Close?.Invoke(result);
    }
  }
}
