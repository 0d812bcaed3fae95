/*
 * Plain data object for one displayed status; MainWindow sorts, groups and filters by its property
 * names.
 */
using System;

namespace TwitterClient.Model
{
    class Tweet
    {
        public Uri ProfileImage
        { get; set; }
        public string ScreenName
        { get; set; }
        public string Text
        { get; set; }
        public DateTime PostDate
        { get; set; }
        
    }
}
