using System.Windows.Controls;

namespace TwitterClient
{
    /// <summary>
    /// Interaction logic for TweetTemplate.xaml
    /// </summary>
    public partial class TweetTemplate : UserControl
    {
        /// <summary>
        /// Loads the XAML markup and wires up its named elements.
        /// </summary>
        public TweetTemplate()
        {
            InitializeComponent();
        }
    }
}
