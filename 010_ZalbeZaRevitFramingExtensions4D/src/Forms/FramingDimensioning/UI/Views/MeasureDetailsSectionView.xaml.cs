/*
 * Code-behind for a user control that just loads its XAML layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для MeasureDetailsSectionView.xaml
  /// </summary>
  public partial class MeasureDetailsSectionView : UserControl
  {
    public MeasureDetailsSectionView()
    {
      InitializeComponent();
    }
  }
}
