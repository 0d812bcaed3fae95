namespace ButtonAsResource {
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
        /// <summary>
        /// App constructor
        /// </summary>
        public App() {
        }
    }
}
