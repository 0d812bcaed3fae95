/*
 * Code-behind for the main window that forwards clicks to the TwitterViewModel taken from the
 * DataContext and shapes how its Tweets are shown. Timeline buttons record the chosen timeline and
 * reload it; the send button posts through the view model, which then reloads that same timeline.
 * Check boxes add or remove sorting and grouping on the collection's default view, and a text box
 * filters it by screen name or text. All handlers work on the one default view, so sorts stack in
 * the order their boxes were checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;


using TwitterClient.ViewModel;
using Twitterizer;
namespace TwitterClient
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
       
        TwitterViewModel viewModel;
        /// <summary>
        /// Starts on the user timeline so refresh and send work before any timeline button is
        /// pressed; each timeline button overwrites it.
        /// </summary>
        TimeLines timeLine=TimeLines.UserTimeline;
        public MainWindow()
        {
            InitializeComponent();
            // The cast throws if the DataContext holds anything other than a TwitterViewModel, and
            // a null DataContext leaves viewModel null.
            viewModel = (TwitterViewModel)this.DataContext;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            viewModel.loadUserTweets(timeLine);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
           
           viewModel.updateTwitter(timeLine);
           // The input box is cleared once updateTwitter returns, including when it only showed
           // its login error.
           textBox1.Text = null;
             
        }

        private void Data_checked(object sender, RoutedEventArgs e)
        {
            ICollectionView view=CollectionViewSource.GetDefaultView(viewModel.Tweets);
           // Sort descriptions stack: if the ScreenName box was checked first, PostDate only
           // orders tweets that share a screen name.
           view.SortDescriptions.Add(new SortDescription("PostDate", ListSortDirection.Ascending));
        }

        private void Data_unchecked(object sender, RoutedEventArgs e)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(viewModel.Tweets);
            // Remove matches by value, so only the PostDate entry added above goes and any
            // ScreenName sort stays.
            view.SortDescriptions.Remove(new SortDescription("PostDate", ListSortDirection.Ascending));
        }

        private void user_Click(object sender, RoutedEventArgs e)
        {
            timeLine = TimeLines.UserTimeline;
           viewModel.loadUserTweets(timeLine);
        }

        private void home_Click(object sender, RoutedEventArgs e)
        {
            timeLine = TimeLines.HomeTimeline;
            viewModel.loadUserTweets(timeLine);
        }

        private void public_Click(object sender, RoutedEventArgs e)
        {
            timeLine = TimeLines.PublicTimeline;
            viewModel.loadUserTweets(timeLine);
        }

        private void mentions_Click(object sender, RoutedEventArgs e)
        {
            timeLine = TimeLines.Mentions ;
           viewModel.loadUserTweets(timeLine);
        }

        private void retweetByMe_Click(object sender, RoutedEventArgs e)
        {
            timeLine = TimeLines.RetweetedByMe;
            viewModel.loadUserTweets(timeLine);
        }

        private void ScreenName_checked(object sender, RoutedEventArgs e)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(viewModel.Tweets);
            view.SortDescriptions.Add(new SortDescription("ScreenName", ListSortDirection.Ascending));
        }

        private void ScreenName_unchecked(object sender, RoutedEventArgs e)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(viewModel.Tweets);
            view.SortDescriptions.Remove(new SortDescription("ScreenName", ListSortDirection.Ascending));
        }

        private void Uzytkownik_checked(object sender, RoutedEventArgs e)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(viewModel.Tweets);
            view.GroupDescriptions.Add(new PropertyGroupDescription("ScreenName"));
        }

        private void Uzytkownik_unchecked(object sender, RoutedEventArgs e)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(viewModel.Tweets);
            // Clear removes every group description, not just the ScreenName one added by the
            // checked handler.
            view.GroupDescriptions.Clear();
        }

        private void textBox2_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(viewModel.Tweets);
            // Assigning the filter makes the view re-test every item, and TweetFilter reads
            // textBox2 at that moment, so each keystroke refreshes the list.
            view.Filter = new Predicate<object>(TweetFilter);
        }
        private bool TweetFilter(object obj)
        {
            Model.Tweet tw = obj as Model.Tweet;
            // Matching is a case-sensitive substring test; an empty box matches every tweet
            // because Contains of an empty string is true.
            return tw.ScreenName.Contains(textBox2.Text) || tw.Text.Contains(textBox2.Text);
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            Window infoDialog = new InfoDialogBox();
            // ShowDialog blocks until the information window is closed.
            infoDialog.ShowDialog();
        }

        
    }
}
