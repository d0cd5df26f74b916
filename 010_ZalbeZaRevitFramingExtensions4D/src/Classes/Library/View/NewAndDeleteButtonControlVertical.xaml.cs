/*
 * WPF user control; construction does nothing but load its XAML-declared layout.
 */
using System.Windows.Controls;
namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Library.View
{
public partial class NewAndDeleteButtonControlVertical : UserControl
{
public NewAndDeleteButtonControlVertical()
{
InitializeComponent();
}
}
}
