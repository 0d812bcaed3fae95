namespace ClrNamespace
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            // Loads the window's XAML markup; without it no declared content appears.
            this.InitializeComponent();
        }
    }
}
