/*
 * Dialog for the dimension configuration view model. It waits until the window has loaded before
 * calling the view model's Load, and it closes with the result sent through the view model's Close
 * event.
 */
using System;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Windows;
using System.ComponentModel;
using ZalbeZa.Wpf.Preload;
using ZalbeZa.Common.UI.ViewInitialization;
using ZalbeZa.Common.UI.ViewInitialization.ViewInitiliazers;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для DimensionConfigurationMainView.xaml
  /// </summary>
  public partial class DimensionConfigurationMainView : Window
  {
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
    {
    }

    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      Preloader.Load();
      InitializeComponent();
      viewInitializer.InitializeView(this);
      DataContext = viewModel;
      this.Loaded += Load;
      viewModel.Close += CloseView;
      this.Closing += ViewClosing;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
      // A close not started by the view model detaches both handlers and unhooks Close before
      // calling CloseView(false), so any Close it raises does not re-enter. It then reports false
      // and clears the DataContext.
      this.Closing -= ViewClosing;
      (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
      (DataContext as DimensionConfigurationMainViewModel).CloseView(false);
      DialogResult = false;
      DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Unhooked first so that Close() does not run ViewClosing and replace the result with false.
      this.Closing -= ViewClosing;
      (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
      DialogResult = result;
      Close();
    }

    private void Load(object sender, EventArgs args)
    {
      // Detached so the view model's Load runs only once, even if Loaded fires again.
      this.Loaded -= Load;
      ((DimensionConfigurationMainViewModel)DataContext).Load();
    }
  }
}
