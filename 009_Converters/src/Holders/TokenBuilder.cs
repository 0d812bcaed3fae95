/*
 * Holds one shared set of OAuth tokens for the Twitterizer calls, seeded from application settings
 * in the static constructor. buildTokens runs the PIN-based authorization when the access token
 * pair is missing. It gets a request token, opens the authorization page in the browser, asks for
 * the PIN in PinDialogBox, exchanges it for an access token and saves that pair to user settings
 * so later starts skip the exchange. The view model calls buildTokens before each use of Tokens.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using Twitterizer;

namespace TwitterClient.Holders
{
    class TokenBuilder
    {
        private static OAuthTokens tokens;
        private static string consumerKey;
        private static string consumerSecret;
        private static OAuthTokenResponse accessToken;

        static TokenBuilder()
        {
            tokens = new OAuthTokens();
            accessToken = new OAuthTokenResponse();
            tokens.ConsumerKey = Properties.Settings.Default.ConsumerKey;
            tokens.ConsumerSecret = Properties.Settings.Default.ConsumerSecret;
            tokens.AccessToken = Properties.Settings.Default.AccessToken;
            tokens.AccessTokenSecret = Properties.Settings.Default.AccessTokenSecret;
            consumerKey = Properties.Settings.Default.ConsumerKey;
            consumerSecret = Properties.Settings.Default.ConsumerSecret;
        }

        public static void buildTokens()
        {
            // Skipped once the tokens report both tokens, as after a saved pair was loaded at
            // startup or a PIN exchange succeeded in this run.
            if (!tokens.HasBothTokens)
            {
                // The "oob" callback tells the service to show a PIN to the user instead of
                // redirecting to a callback address.
                OAuthTokenResponse requestToken = OAuthUtility.GetRequestToken(consumerKey, consumerSecret, "oob");
                Uri authorizationUri = OAuthUtility.BuildAuthorizationUri(requestToken.Token);
                PinDialogBox pinDialog = new PinDialogBox();
                try
                {
                    // A failure to open the browser is only reported in a message box; the flow
                    // still goes on to the PIN dialog.
                    Process.Start(authorizationUri.AbsoluteUri);
                }
                catch (Win32Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (ObjectDisposedException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                if (pinDialog.ShowDialog() == true)
                {
                    string pin = pinDialog.Pin;
                    accessToken = OAuthUtility.GetAccessToken(consumerKey, consumerSecret, requestToken.Token, pin);
                    tokens.AccessToken = accessToken.Token;
                    tokens.AccessTokenSecret = accessToken.TokenSecret;
                    Properties.Settings.Default.AccessToken = accessToken.Token;
                    Properties.Settings.Default.AccessTokenSecret = accessToken.TokenSecret;
                    // Saving persists the pair in user-scoped settings, so the static constructor
                    // reads it back on the next start.
                    Properties.Settings.Default.Save();
                }
                else
                {
                    // Cancelling the PIN dialog ends the whole process with exit code 0.
                    Environment.Exit(0);
                }
            }
        }

        public static OAuthTokens Tokens
        {
            get { return tokens; }
        }
    }
}
