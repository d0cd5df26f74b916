using System.Windows;
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;

namespace ZalbeZa.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Shows a tree configuration: its nodes and their tabs on the left, the chosen one's page on
    /// the right, laid out by the templates merged into the window's resources.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow(TreeWindowVM viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
