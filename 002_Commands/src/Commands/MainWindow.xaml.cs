/*
 * Validates each keystroke in a number field and enables a help command only while a validation
 * message is shown. Rejected input is blocked and turns the border red, while accepted input
 * restores the border brush captured at construction.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Commands
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        
        /// <summary>
        /// Border brush from the markup, put back once input is valid again.
        /// </summary>
        private Brush _brush;
       
        
        private void NumberField_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            
            short val;
            // e.Text holds only the newly typed text, so "7" passes while "a" or "-" fails;
            // setting Handled keeps rejected text out of the field.
            if (! Int16.TryParse(e.Text, out val))
            {
                validationStatus.Text = "Musisz wprowadzić liczbę. W celu uzskania pomocy naciśnij F10.";
                this.numberField.BorderBrush = new SolidColorBrush(Colors.Red);
                e.Handled = true;
            }
            else
            {
                this.numberField.BorderBrush = _brush;
                validationStatus.Text = "";
            }
        }

        public MainWindow()
        {
            InitializeComponent();
            _brush          = this.numberField.BorderBrush;
        }

        private void HelpCanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)        
        {
            // Non-empty status text means the last input was rejected.
            if(validationStatus != null && !validationStatus.Text.Equals(""))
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
