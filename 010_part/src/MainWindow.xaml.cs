/*
 * Counts clicks on a custom WPF button: the window's click handler increments Count, which is
 * stored as a dependency property that starts at zero.
 */
using System.Windows;

namespace ButtonCustomDependencyProperty {
  public partial class MainWindow : Window {
    public MainWindow() {
      InitializeComponent();
    }

    void myButton_Click(object sender, RoutedEventArgs e) {
      myButton.Count++;
    }
  }

  class MyButton : System.Windows.Controls.Button {
    /// <summary>
    /// Registered once for the MyButton type, so every instance reads 0 until its own value is set.
    /// </summary>
    public static DependencyProperty CountProperty =
      DependencyProperty.Register
       ("Count", typeof(int), typeof(MyButton),
         new FrameworkPropertyMetadata(0));

    public int Count {
      get { return (int)GetValue(CountProperty); }
      set { SetValue(CountProperty, value); }
    }
  }
}
