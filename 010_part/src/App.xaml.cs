using System.Windows;

namespace ButtonCustomDependencyProperty {
  /// <summary>
  /// Interaction logic for App.xaml
  /// </summary>
  public partial class App : Application {
  }
}
