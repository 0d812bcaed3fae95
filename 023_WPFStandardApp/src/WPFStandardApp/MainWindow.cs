namespace WPFStandardApp
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public class MainWindow : Window, IComponentConnector
    {
        private bool _contentLoaded;

        public MainWindow()
        {
            this.InitializeComponent();
            var args = Environment.GetCommandLineArgs();
            for (var i = 0; i != args.Length; ++i)
                MessageBox.Show("System.Environment.GetCommandLineArgs(): " + args[i]);
        }

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                var u = new Uri("/WPFStandardApp;component/mainwindow.xaml", UriKind.Relative);
                Application.LoadComponent(this, u);
            }
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target) => this._contentLoaded = true;
    }
}
