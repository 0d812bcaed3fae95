namespace ButtonAsResource {
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window {
        /// <summary>
        /// MainWindow constructor
        /// </summary>
        public MainWindow() {
            // Loads the XAML markup; named elements are null until this runs.
            this.InitializeComponent();
        }
    }
}
