/*
 * Dialog that collects the PIN for TokenBuilder's authorization step and checks it through
 * IDataErrorInfo. Each validation query sets the IsValid dependency property to the string "True"
 * or "False", which the window's markup can bind to. The OK button closes the dialog with a true
 * result, after which TokenBuilder reads Pin.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Twitterizer;

namespace TwitterClient
{
    /// <summary>
    /// Interaction logic for PinDialogBox.xaml
    /// </summary>
    public partial class PinDialogBox : Window, IDataErrorInfo, INotifyPropertyChanged
    {
        public PinDialogBox()
        {
            InitializeComponent();
            // Starts as "False" so the dialog opens in the invalid state before any validation has
            // run.
            IsValid = "False";
        }
        string pin;
        public string Pin
        {
            get { return pin; }
            set { pin = value; }
        }

        /// <summary>
        /// A dependency property, so bound elements see each change made by the indexer.
        /// </summary>
        public static readonly DependencyProperty IsValidProperty = DependencyProperty.Register("IsValid", typeof(string), typeof(PinDialogBox));

        public string IsValid
        {
            get { return (string)GetValue(IsValidProperty); }
            set { SetValue(IsValidProperty, value); }
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window and makes ShowDialog return true.
            DialogResult = true;
        }

        public string Error
        {
            // Null means no object-level error; only the per-property indexer reports problems.
            get { return null; }
        }

        public string this[string columnName]
        {
            get
            {
                string result = null;
                // Reset to "True" on every query, so any other property counts as valid and a Pin
                // that later parses clears an earlier failure.
                IsValid = "True";
                if (columnName == "Pin")
                {
                    try
                    {
                        // A null Pin converts to 0 and passes, and the parse accepts a leading
                        // sign and surrounding whitespace, so "  123 " is valid.
                        Convert.ToInt64(Pin);
                    }
                    catch (FormatException)
                    {
                        IsValid = "False";
                        result = "Wartość musi być liczbą";
                    }
                }
                return result;
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }

        #endregion
    }
}
