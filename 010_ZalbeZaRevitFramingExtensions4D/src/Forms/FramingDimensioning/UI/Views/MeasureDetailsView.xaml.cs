/*
 * User control whose code-behind does nothing beyond building its XAML layout with
 * InitializeComponent in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для MeasureDetailsView.xaml
  /// </summary>
  public partial class MeasureDetailsView : UserControl
  {
    public MeasureDetailsView()
    {
      InitializeComponent();
    }
  }
}
