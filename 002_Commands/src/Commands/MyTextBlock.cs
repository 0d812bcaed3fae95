/*
 * A text block that carries help command handlers: the command counts as executable only while the
 * block's own text is empty, and running it shows a message box with example numbers.
 */
using System.Windows;

namespace Commands
{
    class MyTextBlock : System.Windows.Controls.TextBlock
    {
        private void HelpCanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (this.Text.Equals(""))
            {
                e.CanExecute = true;

            }
            else
            {
                e.CanExecute = false;
            }
        }

        private void HelpExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("Liczby to na przykład 1, 2, 3");
        }
    }
}
