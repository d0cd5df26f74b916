/*
 * WPF window whose constructor does nothing beyond loading the layout declared in its XAML.
 */
using System.Windows;
namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            InitializeComponent();
        }
    }
}
