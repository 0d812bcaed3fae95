/*
 * A WPF window fetches one storyboard resource when it is constructed, and its four event handlers
 * start, stop, pause and resume that same storyboard.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace StoryBoardBeginStoryboard
{
  /// <summary>
  /// App class
  /// </summary>
  public partial class App : Application
  {
  }

  /// <summary>
  /// MainWindow class
  /// </summary>
  public partial class MainWindow : Window
  {
    private Storyboard myStoryboard;

    public MainWindow()
    {
      InitializeComponent();
      // FindResource searches upward from myPanel and throws if "myAnimation" is not found, so
      // this lookup must come after InitializeComponent, which creates myPanel.
      myStoryboard = (Storyboard)this.myPanel.FindResource("myAnimation");
    }

    private void Start_Animation(object sender, RoutedEventArgs e)
    {
      myStoryboard.Begin();
    }

    private void Stop_Animation(object sender, RoutedEventArgs e)
    {
      myStoryboard.Stop();
    }

    private void Pause_Animation(object sender, RoutedEventArgs e)
    {
      myStoryboard.Pause();
    }

    private void Resume_Animation(object sender, RoutedEventArgs e)
    {
      myStoryboard.Resume();
    }
  }
}
