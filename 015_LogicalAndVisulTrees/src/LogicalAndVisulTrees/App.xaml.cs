using System.Windows;

namespace LogicalAndVisulTrees
{
  public partial class App : Application
  {
  }
}
