using System.Windows;

namespace ComboBoxWithDataBinding;

/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : Window
{
    public MainWindow()
    {
        // Loads the XAML; named elements are null until this has run.
        InitializeComponent();
    }
}
