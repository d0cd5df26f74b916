/*
 * User control code-behind limited to loading its XAML layout in the constructor.
 */
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для GlobalGeometryView.xaml
  /// </summary>
  public partial class GlobalGeometryView : UserControl
  {
    public GlobalGeometryView()
    {
      InitializeComponent();
    }
  }
}
