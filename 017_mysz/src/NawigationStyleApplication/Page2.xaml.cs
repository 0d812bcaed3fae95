/*
 * Code-behind for a WPF page; its constructor only loads XAML components.
 */
using System.Windows.Controls;

namespace NawigationStyleApplication
{
    public partial class Page2 : Page
    {
        public Page2()
        {
            this.InitializeComponent();
        }
    }
}
