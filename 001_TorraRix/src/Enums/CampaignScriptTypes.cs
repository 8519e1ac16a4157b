/*
 * Script types chosen per campaign, 0 to 11; CampaignForTaskModel gives BusinessReview,
 * PublisherFromHimSelf and PublisherPostsAd no case of their own, so they get its default texts.
 */
namespace TorraRix.Enums
{
    public enum CampaignScriptTypes : int
    {
        BusinessReview = 0,
        PhotoCarousel = 1,
        CreativeVideo = 2,
        ProductPresentation = 3,
        UsageEffect = 4,
        DirectExplosion = 5,
        PositiveComment = 6,
        PageRepost = 7,
        RecommendationVideo = 8,
        Custom = 9,
        PublisherFromHimSelf = 10,
        PublisherPostsAd = 11,
    }
}
