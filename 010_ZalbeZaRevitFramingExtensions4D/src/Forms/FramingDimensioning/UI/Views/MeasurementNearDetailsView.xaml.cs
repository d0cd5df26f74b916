/*
 * User control code-behind whose constructor only builds the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для MeasurementNearDetailsView.xaml
  /// </summary>
  public partial class MeasurementNearDetailsView : UserControl
  {
    public MeasurementNearDetailsView()
    {
      InitializeComponent();
    }
  }
}
