// Stand-in for the Twitterizer library and the Twitter service (see README.md):
// the statuses are kept in the running program, nothing is sent anywhere.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Twitterizer
{
    public class TwitterResponse<T>
    {
        public T ResponseObject { get; set; }
    }

    public class TwitterStatusCollection : Collection<TwitterStatus>
    {
    }

    public class TwitterUser
    {
        public string ScreenName { get; set; }
        public string ProfileImageLocation { get; set; }
    }

    public class TwitterStatus
    {
        // All the statuses the service keeps, newest first.
        internal static readonly List<TwitterStatus> Kept = new List<TwitterStatus>();

        public TwitterUser User { get; set; }
        public string Text { get; set; }
        public DateTime CreatedDate { get; set; }

        public static TwitterResponse<TwitterStatus> Update(OAuthTokens tokens, string text)
        {
            var status = new TwitterStatus { User = SignedInUser(tokens), Text = text, CreatedDate = DateTime.Now };
            Kept.Insert(0, status);
            return new TwitterResponse<TwitterStatus> { ResponseObject = status };
        }

        // The user the tokens sign in: the local account.
        internal static TwitterUser SignedInUser(OAuthTokens tokens)
        {
            if (string.IsNullOrEmpty(tokens.AccessToken))
                throw new ArgumentNullException(nameof(tokens), "The tokens hold no access token.");
            string screenName = Environment.UserName;
            return new TwitterUser
            {
                ScreenName = screenName,
                ProfileImageLocation = "http://localhost/profile_images/" + Uri.EscapeDataString(screenName)
            };
        }
    }
}
