/*
 * User control whose code only calls InitializeComponent to build the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для GlobalGeometryMeasureSettingsView.xaml
  /// </summary>
  public partial class GlobalGeometryMeasureSettingsView : UserControl
  {
    public GlobalGeometryMeasureSettingsView()
    {
      InitializeComponent();
    }
  }
}
