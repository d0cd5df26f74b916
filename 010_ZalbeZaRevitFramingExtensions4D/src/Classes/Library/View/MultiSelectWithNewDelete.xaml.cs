/*
 * WPF user control with no logic of its own; the constructor just loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            InitializeComponent();
        }
    }
}
