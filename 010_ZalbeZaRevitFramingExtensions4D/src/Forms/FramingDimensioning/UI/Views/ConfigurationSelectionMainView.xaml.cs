/*
 * Dialog window for a details view model. An initializer may adjust the window before the view
 * model is bound. The window closes with the dialog result that the view model passes through its
 * Close event. Both handlers detach from Close so the view model keeps no reference to the window.
 */
using ZalbeZa.Common.UI.ViewInitialization;
using ZalbeZa.Common.UI.ViewInitialization.ViewInitiliazers;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using ZalbeZa.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для ConfigurationSelectionMainView.xaml
  /// </summary>
  public partial class ConfigurationSelectionMainView : Window
  {
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
      Preloader.Load();
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      viewModel.Close += CloseView;
      this.Closing += ViewClosing;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
      (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
    }

    private void CloseView(bool result)
    {
      (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
      // Setting DialogResult before Close makes ShowDialog return this value.
      DialogResult = result;
      Close();
    }
  }
}
