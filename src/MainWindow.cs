using Microsoft.Web.WebView2.Core;
using System.Windows;
using System.Windows.Controls;

namespace LeTubeApp
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Builds the hosted browser view declared in the markup.
            InitializeComponent();
        }
    }
}
