/*
 * Creates and discards one instance of each listed type and calls TelemetryEvent.Create once, so
 * those types are loaded and statically initialised when Load runs rather than on first use.
 */
using ZalbeZa.DataAnalytics;
using ZalbeZa.HelpWindow.ToolTipModlessWindow;
using ZalbeZa.Microsoft.Xaml.Behaviors.Media;
using ZalbeZa.TreeListViewControl;
using ZalbeZa.Wpf.Common;
using ZalbeZa.Wpf.Controls;
using ZalbeZa.Wpf.Extensions;
using ZalbeZa.Wpf.Styles;

using Ac.WpfControls;


namespace ZalbeZa.Wpf.Preload
{
  public static class Preloader
  {
    public static void Load()
    {
      // Each object is dropped at once; only the work done by constructing it matters.
      new Extensions.WpfStylesPreload();
      new Styles.WpfStylesPreload();
      new Controls.Preload();
      new Common.Preload();
      new IntegerUpDown();
      new TreeListViewCustom.TextChangedBehavior();
      new HelpItem();
      new PlaySoundAction();
      // The result is not kept; only making the call matters.
      TelemetryEvent.Create("dummy","dummy", 1);
    }
  }
}
