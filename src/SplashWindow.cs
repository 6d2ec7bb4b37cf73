/*
 * Plays a startup video from the Assets folder beside the executable, then opens the main window.
 * A missing file, the end of playback, or a playback failure all lead to one navigation method,
 * and a flag keeps that method from acting twice.
 */
using System;
using System.IO;
using System.Windows;

namespace LeTubeApp
{
    public partial class SplashWindow : Window
    {
        private bool _navigated;

        public SplashWindow()
        {
            InitializeComponent();
            Loaded += SplashWindow_Loaded;
        }

        private void SplashWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The path is resolved against the executable's base directory, not the working
            // directory.
            string videoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", "loading.mp4");
            if (File.Exists(videoPath))
            {
                LoadingVideo.Source = new Uri(videoPath, UriKind.Absolute);
                LoadingVideo.Play();
            }
            else
            {
                GoToMainWindow();
            }
        }

        private void LoadingVideo_MediaEnded(object sender, RoutedEventArgs e)
        {
            GoToMainWindow();
        }

        private void LoadingVideo_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {
            GoToMainWindow();
        }

        private void GoToMainWindow()
        {
            // Without this guard, a second call would open another main window.
            if (_navigated) return;
            _navigated = true;
            var main = new MainWindow();
            main.Show();
            Close();
        }
    }
}
