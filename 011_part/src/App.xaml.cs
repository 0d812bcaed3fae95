using System.Windows;

namespace ListView {
    public partial class App : Application {
    }
}
