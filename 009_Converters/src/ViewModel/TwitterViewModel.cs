/*
 * Fetches statuses for a chosen timeline through Twitterizer, posts new ones, and mirrors the
 * result into the observable Tweets collection the main window shows. Both public methods first
 * have TokenBuilder ensure tokens, then call the timeline matching the TimeLines value and hand
 * the response to showTweets, which rebuilds the collection. An ArgumentNullException is treated
 * as a failed login: loading then offers the public timeline without tokens, while posting only
 * reports the error. twitterStatuses keeps the last response between calls.
 */
using System;
using System.Collections.ObjectModel;
using TwitterClient.Holders;
using Twitterizer;
using System.Windows;

namespace TwitterClient.ViewModel
{
    class TwitterViewModel
    {
        /// <summary>
        /// Text that updateTwitter posts; nothing in this class sets it.
        /// </summary>
        public string TweetText
        {
            get;
            set;
        }
        private ObservableCollection<Model.Tweet> tweets=new ObservableCollection<TwitterClient.Model.Tweet>();
        /// <summary>
        /// Holds the latest response; if the switch matches no case, the previous response is shown
        /// again.
        /// </summary>
        private TwitterResponse<TwitterStatusCollection> twitterStatuses = new TwitterResponse<TwitterStatusCollection>();
        

        public void loadUserTweets(TimeLines timeLine)
        {
            try
            {
                // May open the browser and the PIN dialog, or end the process if the user cancels
                // it.
                TokenBuilder.buildTokens();
                switch (timeLine)
                {
                    case TimeLines.UserTimeline:
                        {
                            twitterStatuses = TwitterTimeline.UserTimeline(TokenBuilder.Tokens);
                            break;
                        }
                    case TimeLines.HomeTimeline:
                        {
                            twitterStatuses = TwitterTimeline.HomeTimeline(TokenBuilder.Tokens);
                            break;
                        }
                    case TimeLines.PublicTimeline:
                        {
                            twitterStatuses = TwitterTimeline.PublicTimeline(TokenBuilder.Tokens);
                            break;
                        }
                    case TimeLines.Mentions:
                        {
                            twitterStatuses = TwitterTimeline.Mentions(TokenBuilder.Tokens);
                            break;
                        }
                    case TimeLines.RetweetedByMe:
                        {
                            twitterStatuses = TwitterTimeline.RetweetedByMe(TokenBuilder.Tokens);
                            break;
                        }
                }





            }
            catch (ArgumentNullException)
            {
                 // Reached when buildTokens or a timeline call throws ArgumentNullException, which
                 // the message treats as a wrong PIN; Yes loads the public timeline without
                 // tokens, No returns and leaves the shown list unchanged.
                 MessageBoxResult result = MessageBox.Show("Podałeś błędy PIN, zalogowanie nie jest możliwe. Czy wczytać publiczne statusy?", "Błąd logowania", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                 if (result.Equals(MessageBoxResult.Yes))
                     twitterStatuses = TwitterTimeline.PublicTimeline();
                 else
                     return;
            }
            // Runs after either the normal path or the public fallback.
            showTweets(twitterStatuses);
        }
        public void updateTwitter(TimeLines timeLine)
        {
            try
            {
                TokenBuilder.buildTokens();
                // The status is posted before the timeline is fetched, so the refreshed list can
                // already include it.
                TwitterStatus.Update(TokenBuilder.Tokens,this.TweetText);
                switch (timeLine)
                {
                    case TimeLines.UserTimeline:
                        {
                            twitterStatuses = TwitterTimeline.UserTimeline(TokenBuilder.Tokens);
                            break;
                        }
                    case TimeLines.HomeTimeline:
                        {
                            twitterStatuses = TwitterTimeline.HomeTimeline(TokenBuilder.Tokens);
                            break;
                        }
                    case TimeLines.PublicTimeline:
                        {
                            twitterStatuses = TwitterTimeline.PublicTimeline(TokenBuilder.Tokens);
                            break;
                        }
                    case TimeLines.Mentions:
                        {
                            twitterStatuses = TwitterTimeline.Mentions(TokenBuilder.Tokens);
                            break;
                        }
                    case TimeLines.RetweetedByMe:
                        {
                            twitterStatuses = TwitterTimeline.RetweetedByMe(TokenBuilder.Tokens);
                            break;
                        }
                }
                // Unlike loading, showTweets runs inside the try, so after a login failure the
                // list stays as it was.
                showTweets(twitterStatuses);
            }
            catch (ArgumentNullException)
            {
                MessageBox.Show("Podałeś błędy PIN, zalogowanie nie jest możliwe. Nie możesz wysłać wiadomości", "Błąd logowania", MessageBoxButton.OK, MessageBoxImage.Error);

            }

             
        }
        
        
        private void showTweets(TwitterResponse <TwitterStatusCollection> response)
        {
            // The collection is cleared before the null check, so a failed response leaves an
            // empty list plus the error message.
            tweets.Clear();
            if (response.ResponseObject == null)
            {
                MessageBox.Show("Nie udało się wczytać statusów.", "Błąd", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            foreach(TwitterStatus item in response.ResponseObject)
            {
                // One Tweet per status, in the response's order; the profile image location is
                // parsed as an absolute URI, and new Uri throws if it is not one.
                tweets.Add(new Model.Tweet{ProfileImage=new Uri(item.User.ProfileImageLocation),
                                           ScreenName=item.User.ScreenName,
                                           Text=item.Text,
        PostDate=item.CreatedDate});
            }
        }
        /// <summary>
        /// Always returns the same instance, so MainWindow's default view, with its sorts, groups
        /// and filter, survives every reload.
        /// </summary>
        public ObservableCollection<Model.Tweet> Tweets
        {
            get { return tweets; }
        }
    }
}
