/*
 * Code-behind for a WPF page that only loads its XAML components.
 */
using System.Windows.Controls;

namespace NawigationStyleApplication
{
    public partial class Page1 : Page
    {
        public Page1()
        {
            this.InitializeComponent();
        }
    }
}
