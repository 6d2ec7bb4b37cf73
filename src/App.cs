using System.Windows;

namespace LeTubeApp
{
    public partial class App : Application
    {
    }
}
