using System.Windows;

namespace AnimationInStyleDefinition
{
    /// <summary>
    /// Interaction logic for FishEyeAnimation.xaml
    /// </summary>
    public partial class FishEyeAnimation : Window
    {
        public FishEyeAnimation()
        {
            // Loads this window's XAML; its styles and animations exist only after this call.
            InitializeComponent();
        }
    }
}
