/*
 * Names five timeline kinds, valued zero to four in declaration order.
 */
namespace TwitterClient.ViewModel
{
    enum TimeLines
    {
        UserTimeline,
        HomeTimeline,
        PublicTimeline,
        Mentions,
        RetweetedByMe
    }
}
