/*
 * Code-behind for a window derived from WPF's NavigationWindow; its constructor only loads XAML
 * components.
 */
using System.Windows.Navigation;

namespace NawigationStyleApplication
{
    public partial class NavigationWindow : System.Windows.Navigation.NavigationWindow
    {
        public NavigationWindow()
        {
            this.InitializeComponent();
        }
    }
}
