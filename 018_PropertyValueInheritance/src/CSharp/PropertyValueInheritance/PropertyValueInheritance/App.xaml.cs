using System.Windows;

namespace PropertyValueInheritance {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
    }
}
