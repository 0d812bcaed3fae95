using System.Windows;
using System.Windows.Controls;

namespace Calendar
{
    /// <summary>
    /// Interaction logic for CalendarSize.xaml
    /// </summary>
    public partial class CalendarSize : Window
    {
        public CalendarSize()
        {
            // Builds the window from its XAML before any named element is used.
            InitializeComponent();
        }
    }
}
