/*
 * Builds a diagonal lime-to-white brush at construction, and a button click swaps it into the
 * grid's resource dictionary.
 */
using System.Windows;

namespace StaticAndDynamicResources
{
    public partial class MainWindow : Window
    {
        System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
        public MainWindow()
        {
            InitializeComponent();
            // With the default relative mapping, (0,0) to (1,1) runs the gradient from the
            // top-left to the bottom-right of the painted element.
            linearGradientBrush.StartPoint = new System.Windows.Point(0, 0);
            linearGradientBrush.EndPoint = new System.Windows.Point(1, 1);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Lime, 0.0));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1));
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Replacing the entry under this key updates only DynamicResource references to it;
            // StaticResource references keep the brush they resolved when loaded.
            grid.Resources["textBlockBackground"] = linearGradientBrush;
        }
    }
}
