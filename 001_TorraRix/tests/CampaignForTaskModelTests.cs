/*
 * Pins the display strings and flags that CampaignForTaskModel derives from its author,
 * publication type, script type, hashtags and page link, including the fallback texts for script
 * types.
 */
using TorraRix.DAO;
using TorraRix.Enums;
using Xunit;

namespace TorraRix.Tests
{
    public class CampaignForTaskModelTests
    {
        [Fact]
        public void BriefDescribesTheCampaign()
        {
            // A single advertiser-written stories campaign covers the combined flags:
            // StoryByAdvert is true and PostByAdvert is false.
            var campaign = new CampaignForTaskModel
            {
                ContentBy = CampaignContentByTypes.Advertiser,
                PublicationType = CampaignPublicationTypes.Stories,
                ScriptType = CampaignScriptTypes.CreativeVideo,
                HashTags = new[] { "a", "b" },
                PageUrl = "https://example.org/page"
            };

            // For CreativeVideo, the script description is the same text as the type name.
            Assert.Equal("Креативное видео", campaign.ScriptTypeString);
            Assert.Equal("Креативное видео", campaign.ScriptDescString);
            Assert.Equal("Сторис", campaign.PublicationTypeString);
            // Hashtags are joined with single spaces, each given a leading #, so {"a","b"} becomes
            // "#a #b".
            Assert.Equal("#a #b", campaign.HashTagsJoined);
            Assert.True(campaign.HasPageUrl);
            Assert.True(campaign.ByAdvert);
            Assert.False(campaign.ByPublisher);
            Assert.True(campaign.StoryByAdvert);
            Assert.False(campaign.PostByAdvert);
        }

        [Fact]
        public void ScriptTextsFallToTheReviewDefault()
        {
            // Custom keeps the review type name but gets its own description with a fixed opening
            // sentence. PublisherPostsAd gets the review text for both, the default the test name
            // refers to.
            var custom = new CampaignForTaskModel { ScriptType = CampaignScriptTypes.Custom };
            Assert.Equal("Обзор продукта/бизнеса", custom.ScriptTypeString);
            Assert.StartsWith("Придумайте свой креатив.", custom.ScriptDescString);

            var review = new CampaignForTaskModel { ScriptType = CampaignScriptTypes.PublisherPostsAd };
            Assert.Equal("Обзор продукта/бизнеса", review.ScriptTypeString);
            Assert.Equal("Обзор продукта/бизнеса", review.ScriptDescString);
        }

        [Fact]
        public void PublicationAndAuthorBranches()
        {
            // None reads as the any-type label, and Post as the post label.
            Assert.Equal("Любой", new CampaignForTaskModel { PublicationType = CampaignPublicationTypes.None }.PublicationTypeString);
            Assert.Equal("Пост", new CampaignForTaskModel { PublicationType = CampaignPublicationTypes.Post }.PublicationTypeString);

            var post = new CampaignForTaskModel { ContentBy = CampaignContentByTypes.Advertiser, PublicationType = CampaignPublicationTypes.Post };
            Assert.True(post.PostByAdvert);
            Assert.False(post.StoryByAdvert);

            // A ProManager author counts as neither publisher nor advertiser, so the
            // advertiser-specific post flag is false as well.
            var manager = new CampaignForTaskModel { ContentBy = CampaignContentByTypes.ProManager, PublicationType = CampaignPublicationTypes.Post };
            Assert.False(manager.ByPublisher);
            Assert.False(manager.PostByAdvert);
            Assert.True(new CampaignForTaskModel { ContentBy = CampaignContentByTypes.Publisher }.ByPublisher);
        }

        [Fact]
        public void PageUrlAndHashTagEdges()
        {
            // A whitespace-only link and an unset link both count as absent, and an empty hashtag
            // array joins to the empty string.
            Assert.False(new CampaignForTaskModel { PageUrl = "  " }.HasPageUrl);
            Assert.False(new CampaignForTaskModel().HasPageUrl);
            Assert.Equal(string.Empty, new CampaignForTaskModel { HashTags = new string[0] }.HashTagsJoined);
        }
    }
}
