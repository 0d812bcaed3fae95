/*
 * Main builds the App, points its startup window at MainWindow.xaml and runs it; on startup, each
 * argument exactly equal to "ShowMessage" is echoed in a message box.
 */
namespace WPFStandardApp
{
	using System;
	using System.Diagnostics;
	using System.Windows;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
	public class App : System.Windows.Application
	{
		protected override void OnStartup(StartupEventArgs e)
		{
			base.OnStartup(e);
			for (var i = 0; i != e.Args.Length; ++i)
				if (e.Args[i] == "ShowMessage")
					MessageBox.Show(e.Args[i]);
		}

		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			this.StartupUri = new Uri("MainWindow.xaml", UriKind.Relative);
		}

		[DebuggerNonUserCode]
		[STAThread]
		public static void Main()
		{
			var app = new App();
			// Must come before Run, since Run reads StartupUri to open the first window.
			app.InitializeComponent();
			app.Run();
		}
	}
}
