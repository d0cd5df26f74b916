/*
 * Code-behind for a user control; the constructor only loads the XAML layout by calling
 * InitializeComponent, with no further logic.
 */
using System.Windows;
using System.Windows.Controls;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для MeasureNearDetailsView.xaml
  /// </summary>
  public partial class MeasureNearDetailsView : UserControl
  {
    public MeasureNearDetailsView()
    {
      InitializeComponent();
    }
  }
}
