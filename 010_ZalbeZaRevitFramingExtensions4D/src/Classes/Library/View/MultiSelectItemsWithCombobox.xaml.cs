/*
 * WPF user control whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;
namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Library.View
{
public partial class MultiSelectItemsWithCombobox : UserControl
{
public MultiSelectItemsWithCombobox()
{
InitializeComponent();
}
}
}
