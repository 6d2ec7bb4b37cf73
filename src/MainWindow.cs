/*
 * Main application window; its constructor only loads the markup-defined content.
 */
using System.Windows;

namespace LeTubeApp
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
