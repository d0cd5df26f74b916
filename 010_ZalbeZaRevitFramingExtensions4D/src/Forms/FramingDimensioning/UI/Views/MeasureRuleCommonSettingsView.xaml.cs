/*
 * User control that loads its XAML layout and then enables GongSolutions drag-and-drop on its
 * OrderedMeasureDetails element, making it both a drag source and a drop target. This must come
 * after InitializeComponent, which assigns that named element.
 */
using System.Windows;
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Логика взаимодействия для MeasureRuleCommonSettingsView.xaml
  /// </summary>
  public partial class MeasureRuleCommonSettingsView : UserControl
  {
    public MeasureRuleCommonSettingsView()
    {
      InitializeComponent();
      GongSolutions.Wpf.DragDrop.DragDrop.SetIsDragSource(this.OrderedMeasureDetails, true);
      GongSolutions.Wpf.DragDrop.DragDrop.SetIsDropTarget(this.OrderedMeasureDetails, true);
    }
  }
}
