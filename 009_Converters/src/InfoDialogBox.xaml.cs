/*
 * Code-behind for an information window that the user can drag by pressing the left mouse button
 * on it and close with its button.
 */
using System.Windows;
using System.Windows.Input;
namespace TwitterClient
{
    /// <summary>
    /// Interaction logic for InfoDialogBox.xaml
    /// </summary>
    public partial class InfoDialogBox : Window
    {
        public InfoDialogBox()
        {
            InitializeComponent();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left button to be down, which this handler's event guarantees.
            this.DragMove();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
