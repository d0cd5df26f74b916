/*
 * Code-behind for a user control that does nothing but load its XAML layout via
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для SplitDimensionsView.xaml
  /// </summary>
  public partial class SplitDimensionsView : UserControl
  {
    public SplitDimensionsView()
    {
      InitializeComponent();
    }
  }
}
