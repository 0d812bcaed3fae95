/*
 * Builds a dock panel in code that holds a status bar with a label and an OK button, and attaches
 * it to a panel loaded from XAML; also registers a bool dependency property that defaults to
 * false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace PropertyValueInheritance {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        public MainWindow() {
            // Must run first so that element1 exists before the panel is added to it.
            InitializeComponent();

            DockPanel mainDockPanel = new DockPanel();
            
            StatusBar aStatusBar = new StatusBar();
            
            Label aLabel = new Label();
            aLabel.Content = "Pasek statusu dziedziczy tylko wartość FlowDirection";
            
            Button aButton = new Button();
            aButton.Content = "OK";
            
            aStatusBar.Items.Add(aLabel);
            aStatusBar.Items.Add(aButton);
            
            mainDockPanel.Children.Add(aStatusBar);
            DockPanel.SetDock(aStatusBar, Dock.Top);
            element1.Children.Add(mainDockPanel);
        }

        /// <summary>
        /// Plain PropertyMetadata carries no Inherits flag, so values set on the window don't flow
        /// to child elements.
        /// </summary>
        public static readonly DependencyProperty FirstDependencyProperty = 
            DependencyProperty.Register("FirstDependency", typeof(bool), typeof(MainWindow), new PropertyMetadata(false));
    }
}
