using System.Windows;

namespace CutomPanels
{
    /// <summary>
    /// Logika interakcji dla klasy App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
