/*
 * Shows a splash image, then creates the application, loads its XAML-defined resources and starts
 * the message loop, replacing the generated entry point.
 */
using System;
using System.Windows;
using System.Diagnostics;
namespace TwitterClient
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {

        [STAThread()]
        [DebuggerNonUserCode()]
        public static void Main()
        {
            SplashScreen spScreen = new SplashScreen("images/twitterclienticonbig.png");
            // Passing true makes the splash close by itself once the application's first window
            // has loaded.
            spScreen.Show(true);
            App app = new App();
            app.InitializeComponent();
            app.Run();

        }
    }
}
