using System.Windows;

namespace CutomPanels
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the XAML content; named elements exist only after this.
            InitializeComponent();
        }
    }
}
