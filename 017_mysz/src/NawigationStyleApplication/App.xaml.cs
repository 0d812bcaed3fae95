using System.Windows;

namespace NawigationStyleApplication
{
	public partial class App : Application
	{
	}
}
