/*
 * Code-behind for a user control; its constructor does nothing but load the XAML layout via
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для DimensionConfigurationView.xaml
  /// </summary>
  public partial class DimensionConfigurationView : UserControl
  {
    public DimensionConfigurationView()
    {
      this.InitializeComponent();
    }
  }
}
