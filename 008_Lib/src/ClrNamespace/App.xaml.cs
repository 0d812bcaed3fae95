using System.Windows;

namespace ClrNamespace
{
    public partial class App : System.Windows.Application
    {
    }
}
