/*
 * Window that hosts an AsyncMainViewModel and can be narrowed to a fixed strip and widened again
 * with a collapse button from its template. The first size change with a non-zero previous width
 * records the full width and keeps it fixed. A collapse requested earlier through
 * SetStartAsCollapsed is applied at that moment. Each click on the collapse button toggles Width
 * between the collapsed and recorded widths, swaps the arrow icon and clears or restores the
 * title. Once the native handle exists, the window requests square corners and hides its minimize
 * and maximize buttons.
 */
using System;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ZalbeZa.Wpf.Styles.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using ZalbeZa.Wpf.Preload;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class CollapsableAsyncMainView : Window
  {
    #region Windows 11

    /// <summary>
    /// Native call that takes a window handle, an attribute id, and a reference to the value with
    /// its byte size; the caller ignores the returned status.
    /// </summary>
    [DllImport("dwmapi.dll", PreserveSig = true)]
    private static extern int DwmSetWindowAttribute(
        IntPtr hwnd,
        int attr,
        ref DwmWindowCornerPreference data,
        int dataSize);

    private enum DwmWindowCornerPreference
    {
      DWMWCP_DEFAULT = 0,
      DWMWCP_DONOTROUND = 1,
      DWMWCP_ROUND = 2,
      DWMWCP_ROUNDSMALL = 3
    }
    private void OnSourceInitialized(object sender, EventArgs e)
    {
      IntPtr hwnd = new WindowInteropHelper(this).Handle;
      SetWindowSharpCorners(hwnd);
    }

    private void SetWindowSharpCorners(IntPtr hwnd)
    {
      var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
      // Sends attribute 33 with the do-not-round value; 4 is the byte size of the int-backed enum.
      DwmSetWindowAttribute(
          hwnd,
          33,
          ref preference,
          4);
    }

    #endregion

    private void OnCloseClick(object sender, RoutedEventArgs e)
    {
      ((Window)((FrameworkElement)sender).TemplatedParent).Close();
    }

    #region Animation group

    private double _widthCollapsed = 59;
    private double _widthOnStart;
    private bool _startCollapsed;
    private string _title = string.Empty;

    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
      _title = title;
      Preloader.Load();
      InitializeComponent();
      DataContext = viewModel;
      SizeChanged += OnWindowSizeChanged;
      SourceInitialized += OnSourceInitialized;
    }

    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
      double newWidth = e.NewSize.Width;
      double prevWidth = e.PreviousSize.Width;

      // The first SizeChanged has a previous width of 0 and is skipped, so the full width comes
      // from the next one: 0→400 is skipped and 400→420 records 420. Switching SizeToContent to
      // Height stops later content changes from altering the width.
      if(_widthOnStart == 0 && prevWidth != 0)
      {
        _widthOnStart = newWidth;
        SizeToContent = SizeToContent.Height;
        Width = newWidth;

        if(_startCollapsed)
        {
          SetStartAsCollapsed();
          _startCollapsed = false;
        }
      }
    }

    public override void OnApplyTemplate()
    {
      var btnCollapse = GetTemplateChild("btnCollapse");
      if(btnCollapse is not null)
      {
        ((Button)btnCollapse).Click += btnCollapseClick;
      }

      base.OnApplyTemplate();
    }

    public void SetStartAsCollapsed()
    {
      // The flag is also read by OnWindowSizeChanged, which applies the collapse again once the
      // start width is known.
      _startCollapsed = true;

      var btnCollapse = GetTemplateChild("btnCollapse");
      Width = _widthCollapsed;

      if(btnCollapse is not null)
      {
        (((Button)btnCollapse).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
      }
    }

    public bool IsCollapsed()
    {
      return Math.Abs(Width - _widthCollapsed) < 1;
    }

    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
      if(Width == _widthCollapsed)
      {
        Width = _widthOnStart;
        (((Button)sender).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
        Title = _title;
      }
      else
      {
        Width = _widthCollapsed;
        (((Button)sender).Content as XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
        Title = "";
      }
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
      base.OnSourceInitialized(e);
      this.HideMinimizeAndMaximizeButtons();
    }

    #endregion

  }
}
