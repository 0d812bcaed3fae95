using System.Windows;

namespace StaticAndDynamicResources
{
    public partial class App : Application
    {
    }
}
