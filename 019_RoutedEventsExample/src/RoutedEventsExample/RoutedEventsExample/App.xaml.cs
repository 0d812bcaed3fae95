using System.Windows;
using System.Windows.Media.Animation;

namespace RoutedEventsExample
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
