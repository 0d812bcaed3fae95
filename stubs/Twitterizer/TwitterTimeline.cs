// Stand-in for the Twitterizer library and the Twitter service (see README.md):
// the timelines are computed from the statuses kept in the running program.
using System;

namespace Twitterizer
{
    /// <summary>
    /// Each timeline here is filtered, newest first, from the statuses kept in the running program;
    /// unlike Twitter's home timeline, which shows followed accounts, HomeTimeline here returns
    /// every kept status.
    /// </summary>
    public static class TwitterTimeline
    {
        public static TwitterResponse<TwitterStatusCollection> UserTimeline(OAuthTokens tokens)
        {
            string screenName = TwitterStatus.SignedInUser(tokens).ScreenName;
            return Select(status => status.User.ScreenName == screenName);
        }

        public static TwitterResponse<TwitterStatusCollection> HomeTimeline(OAuthTokens tokens)
        {
            return PublicTimeline(tokens);
        }

        public static TwitterResponse<TwitterStatusCollection> PublicTimeline()
        {
            return Select(status => true);
        }

        public static TwitterResponse<TwitterStatusCollection> PublicTimeline(OAuthTokens tokens)
        {
            TwitterStatus.SignedInUser(tokens);
            return PublicTimeline();
        }

        public static TwitterResponse<TwitterStatusCollection> Mentions(OAuthTokens tokens)
        {
            string mention = "@" + TwitterStatus.SignedInUser(tokens).ScreenName;
            return Select(status => status.Text.Contains(mention));
        }

        public static TwitterResponse<TwitterStatusCollection> RetweetedByMe(OAuthTokens tokens)
        {
            string screenName = TwitterStatus.SignedInUser(tokens).ScreenName;
            return Select(status => status.User.ScreenName == screenName && status.Text.StartsWith("RT @"));
        }

        private static TwitterResponse<TwitterStatusCollection> Select(Func<TwitterStatus, bool> belongs)
        {
            var statuses = new TwitterStatusCollection();
            foreach (TwitterStatus status in TwitterStatus.Kept)
                if (belongs(status))
                    statuses.Add(status);
            return new TwitterResponse<TwitterStatusCollection> { ResponseObject = statuses };
        }
    }
}
