using System.Windows;

namespace Commands
{
    public partial class App : Application
    {
    }
}
