/*
 * On a left mouse press, the window clears a text block and walks its own visual tree depth-first.
 * Each element's type name is written, indented by depth, to both the console and the text block.
 * The element equal to the event's OriginalSource is shown in a red run, and the one equal to
 * Source in a green run.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace RoutedEventsExample
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Created once in the constructor and reused on every click; only their Text changes per
        /// match.
        /// </summary>
        Run run1, run2;
        public MainWindow()
        {
            InitializeComponent();
            run1 = new Run()
            {
                Foreground = new SolidColorBrush(Colors.Red),
                FontSize = 10,
                FontWeight = FontWeights.Bold
            };
            run2 = new Run()
            {
                Foreground = new SolidColorBrush(Colors.Green),
                FontSize = 10,
                FontWeight = FontWeights.Bold
            };
        }

        private void RoutedEventExample_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Resetting Text empties the previous click's inlines before the walk adds new ones.
            textBlock.Text = "";
            GetVisualTree(this, 0, e);

        }

        private void GetVisualTree(DependencyObject obj, int level, MouseButtonEventArgs e)
        {
            string strLevel = new string(' ', level);

            Console.WriteLine($"{strLevel}{level}) {obj.GetType().Name}");

            // When OriginalSource and Source are the same element, only the red OriginalSource run
            // is added.
            if (!obj.Equals(e.OriginalSource) && !obj.Equals(e.Source))
                textBlock.Inlines.Add($"{strLevel}{level}) {obj.GetType().Name}\n");
            else
            {
                if (obj.Equals(e.OriginalSource))
                {
                    run1.Text = $"{strLevel}{level}) {obj.GetType().Name} [OriginalSource]\n";
                    textBlock.Inlines.Add(run1);
                }
                else if (obj.Equals(e.Source))
                {
                    run2.Text = $"{strLevel}{level}) {obj.GetType().Name} [Source]\n";
                    textBlock.Inlines.Add(run2);
                }
            }

            // Each recursion adds one level, so a node at depth 3 is written as "   3) Border".
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
                GetVisualTree(VisualTreeHelper.GetChild(obj, i), level + 1, e);
        }
    }
}
