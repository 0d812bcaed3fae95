using System.Windows;

namespace ComboBoxWithDataBinding;
/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
}
