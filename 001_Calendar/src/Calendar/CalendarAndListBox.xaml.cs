using System.Windows;
using System.Windows.Controls;

namespace Calendar
{
    /// <summary>
    /// Interaction logic for CalendarAndListBox.xaml
    /// </summary>
    public partial class CalendarAndListBox : Window
    {
        public CalendarAndListBox()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
