/*
 * WPF window whose constructor runs Preloader.Load first and only then loads the layout declared
 * in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using ZalbeZa.Wpf.Preload;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
