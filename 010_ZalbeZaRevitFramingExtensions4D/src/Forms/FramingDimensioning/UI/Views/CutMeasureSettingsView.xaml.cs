/*
 * User control code-behind that only loads the control's XAML layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для CutMeasureSettingsView.xaml
  /// </summary>
  public partial class CutMeasureSettingsView : UserControl
  {
    public CutMeasureSettingsView()
    {
      InitializeComponent();
    }
  }
}
