/*
 * Lists three campaign strategies, with DefaultAverage as zero.
 */
namespace TorraRix.Enums
{
    public enum CampaignStrategyTypes : int
    {
        DefaultAverage = 0,
        MoreFollowers = 1,
        MorePublishers = 2
    }
}
