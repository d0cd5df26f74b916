/*
 * Dialog for the configuration settings view model; it closes with the result sent through the
 * view model's Close event.
 */
using ZalbeZa.Common.UI.ViewInitialization;
using ZalbeZa.Common.UI.ViewInitialization.ViewInitiliazers;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для ConfigurationSettingsMainView.xaml
  /// </summary>
  public partial class ConfigurationSettingsMainView : Window
  {
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      viewModel.Close += CloseView;
      this.Closing += ViewClosing;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
      // A close the view model did not start, such as from the title bar, detaches both handlers.
      // Close is unhooked before CloseView(false), so any Close that call raises does not come
      // back here. The DataContext is then cleared.
      this.Closing -= ViewClosing;
      (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
      (DataContext as ConfigurationSettingsMainViewModel).CloseView(false);
      DialogResult = false;
      DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Detached before Close() so that ViewClosing does not run and overwrite the result with
      // false.
      this.Closing -= ViewClosing;
      (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
      DialogResult = result;
      Close();
    }
  }
}
