// Stand-in for the Twitterizer library and the Twitter service (see README.md):
// sign-in is played inside the running program, nothing is sent anywhere.
using System;

namespace Twitterizer
{
    public class OAuthTokens
    {
        public string ConsumerKey { get; set; }
        public string ConsumerSecret { get; set; }
        public string AccessToken { get; set; }
        public string AccessTokenSecret { get; set; }

        public bool HasBothTokens
        {
            get
            {
                return !string.IsNullOrEmpty(ConsumerKey) && !string.IsNullOrEmpty(ConsumerSecret)
                    && !string.IsNullOrEmpty(AccessToken) && !string.IsNullOrEmpty(AccessTokenSecret);
            }
        }
    }

    public class OAuthTokenResponse
    {
        public string Token { get; set; }
        public string TokenSecret { get; set; }
    }

    public static class OAuthUtility
    {
        public static OAuthTokenResponse GetRequestToken(string consumerKey, string consumerSecret, string callbackAddress)
        {
            return new OAuthTokenResponse { Token = Guid.NewGuid().ToString("N") };
        }

        // Nothing serves this address: the PIN is whatever number the user types.
        public static Uri BuildAuthorizationUri(string requestToken)
        {
            return new Uri("http://localhost/oauth/authorize?oauth_token=" + Uri.EscapeDataString(requestToken));
        }

        // No PIN, no access token.
        public static OAuthTokenResponse GetAccessToken(string consumerKey, string consumerSecret, string requestToken, string verifier)
        {
            if (string.IsNullOrEmpty(verifier))
                return new OAuthTokenResponse();
            return new OAuthTokenResponse { Token = verifier + "-" + requestToken, TokenSecret = Guid.NewGuid().ToString("N") };
        }
    }
}
