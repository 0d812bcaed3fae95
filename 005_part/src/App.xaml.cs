using System.Windows;

namespace MarginPadding
{
	/// <summary>
	/// Application programming logic
	/// </summary>
	public partial class App : System.Windows.Application
	{
	}
}
