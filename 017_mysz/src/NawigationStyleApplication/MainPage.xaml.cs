/*
 * Code-behind for a WPF page whose button handlers navigate the hosting NavigationService: one to
 * a freshly built Page1 instance, one to Page2 by relative XAML URI, one to an external web
 * address.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace NawigationStyleApplication
{
    /// <summary>
    /// Interaction logic for MainPage.xaml
    /// </summary>

    public partial class MainPage : Page
    {
        public MainPage()
        {
            InitializeComponent();
        }

        // Wyświetlenie strony Page1
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Page1 np = new Page1();
            this.NavigationService.Navigate(np);
        }

        // Wyświetlenie strony Page2
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Unlike Page1, Page2 is given by URI, so the navigation service loads and constructs
            // it.
            Uri pageUri = new Uri("Page2.xaml", UriKind.Relative);
            this.NavigationService.Navigate(pageUri);
        }

        // Wyświetlenie strony www Google
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            Uri pageUri = new Uri("http://www.google.pl");
            this.NavigationService.Navigate(pageUri);
        }
    }
}
