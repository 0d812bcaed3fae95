/*
 * Prints the window's logical tree to the console after construction, then its visual tree once
 * content first renders, one line per element indented by depth. The visual walk waits for
 * rendering because templates are only expanded into visual children during layout.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace LogicalAndVisulTrees
{
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window
  {
    public MainWindow()
    {
      InitializeComponent();
      Console.WriteLine("************************************");
      Console.WriteLine("DRZEWO LOGICZNE: \n");
      GetLogicalTree(this, 0);
      Console.WriteLine("************************************");
    }

    protected override void OnContentRendered(EventArgs e)
    {
      base.OnContentRendered(e);
      Console.WriteLine("****************************************************");
      Console.WriteLine("DRZEWO PREZENTACJI: \n");
      GetVisualTree(this, 0);
      Console.WriteLine("****************************************************");
    }

    private void GetLogicalTree(object obj, int level)
    {
      string logLevelPadding = new String(' ', level);
      Console.WriteLine($"{logLevelPadding}{level}) {obj.GetType().Name}");

      // Logical children can be plain objects such as strings; they are printed but not descended
      // into, since the cast below needs a DependencyObject.
      if(!(obj is DependencyObject)) return;

      foreach (var child in LogicalTreeHelper.GetChildren((DependencyObject)obj))
      {
        GetLogicalTree(child, level + 1);
      }
    }

    private void GetVisualTree(DependencyObject obj, int level)
    {
      string logLevelPadding = new String(' ', level);
      Console.WriteLine($"{logLevelPadding}{level}) {obj.GetType().Name}");
      // Leaf elements report zero children, which ends the recursion.
      for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
      {
        var child = VisualTreeHelper.GetChild(obj, i);
        GetVisualTree(child, level + 1);
      }
    }
  }
}
