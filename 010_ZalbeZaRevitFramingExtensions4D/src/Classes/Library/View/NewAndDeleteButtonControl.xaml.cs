/*
 * WPF user control whose constructor only loads the layout from its XAML.
 */
using System.Windows.Controls;
namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Library.View
{
public partial class NewAndDeleteButtonControl : UserControl
{
public NewAndDeleteButtonControl()
{
InitializeComponent();
}
}
}
