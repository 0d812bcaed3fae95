/*
 * Switches the application's skin at run time. Each selection handler loads a XAML resource
 * dictionary from the Resources folder and puts it into the first merged-dictionary slot of the
 * application's resources.
 */
namespace Skins 
{
	using System.Windows; 
	using System.Windows.Controls; 
 	using System;
	

	public partial class MainWindow : Window
	{
	
		public MainWindow()
		{
			InitializeComponent();
		}
		
		private void Skorka1_Selected(object sender, RoutedEventArgs e)
		{
			ResourceDictionary resourceDictionary = new ResourceDictionary();
			resourceDictionary.Source = new Uri("Resources/Skin1.xaml", UriKind.Relative);
			// Replacing slot zero instead of adding keeps only one skin dictionary there. The
			// indexer throws if the application resources start with no merged dictionary.
			Application.Current.Resources.MergedDictionaries[0] = resourceDictionary;
		}
		
		private void Domyslna_Selected(object sender, RoutedEventArgs e)
		{
			ResourceDictionary resourceDictionary = new ResourceDictionary();
			resourceDictionary.Source = new Uri("Resources/DefaultSkin.xaml", UriKind.Relative);
			Application.Current.Resources.MergedDictionaries[0] = resourceDictionary;
		}

		private void Skorka2_Selected(object sender, RoutedEventArgs e)
		{
			ResourceDictionary resourceDictionary = new ResourceDictionary();
			resourceDictionary.Source = new Uri("Resources/SystemColorSkin.xaml", UriKind.Relative);
			Application.Current.Resources.MergedDictionaries[0] = resourceDictionary;
		}
	}
}
