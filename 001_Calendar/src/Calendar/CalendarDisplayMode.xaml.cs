using System.Windows;
using System.Windows.Controls;

namespace Calendar
{
    /// <summary>
    /// Interaction logic for CalendarDisplayMode.xaml
    /// </summary>
    public partial class CalendarDisplayMode : Window
    {
        public CalendarDisplayMode()
        {
            // Builds the window from its XAML; must precede touching named controls.
            InitializeComponent();
        }
    }
}
