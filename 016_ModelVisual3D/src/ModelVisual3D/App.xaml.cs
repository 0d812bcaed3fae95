using System.Windows;

namespace ModelVisual3D
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            Startup += (sender, e) => new MainWindow().Show();
        }
    }
}
