using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для GroupingView.xaml
  /// </summary>
  public partial class GroupingView : UserControl
  {
    /// <summary>
    /// Layout and bindings are defined only in the XAML.
    /// </summary>
    public GroupingView()
    {
      InitializeComponent();
    }
  }
}
