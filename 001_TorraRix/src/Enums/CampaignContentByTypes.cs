/*
 * Says on whose behalf campaign content runs; CampaignForTaskModel tests only Publisher and
 * Advertiser.
 */
namespace TorraRix.Enums
{
    public enum CampaignContentByTypes : int
    {
        Publisher = 0,
        Advertiser = 1,
        ProManager = 2
    }
}
