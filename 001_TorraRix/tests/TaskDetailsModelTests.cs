/*
 * Checks when TaskDetailsModel lets the publisher choose between post and story, and which type it
 * marks as recommended. Both answers are decided from the task state together with its campaign.
 */
using TorraRix.DAO;
using TorraRix.Enums;
using Xunit;

namespace TorraRix.Tests
{
    public class TaskDetailsModelTests
    {
        /// <summary>
        /// Builds a task whose campaign sets only the publication type and the author; every other
        /// campaign field keeps its default.
        /// </summary>
        private static TaskDetailsModel Details(TaskStates state, CampaignPublicationTypes type, CampaignContentByTypes by)
        {
            return new TaskDetailsModel
            {
                State = state,
                Campaign = new CampaignForTaskModel { PublicationType = type, ContentBy = by }
            };
        }

        [Fact]
        public void PublisherChoosesTheTypeOnlyForAnyTypeCampaignsThatTheyWrite()
        {
            // Selection is allowed for an Any-type campaign written by the publisher. The Active
            // variant also needs the New state, so it turns false once the task is OnGoing.
            var task = Details(TaskStates.New, CampaignPublicationTypes.Any, CampaignContentByTypes.Publisher);
            Assert.True(task.PublicationTypeSelectionAllowed);
            Assert.True(task.PublicationTypeSelectionAllowedAndActive);

            var accepted = Details(TaskStates.OnGoing, CampaignPublicationTypes.Any, CampaignContentByTypes.Publisher);
            Assert.True(accepted.PublicationTypeSelectionAllowed);
            Assert.False(accepted.PublicationTypeSelectionAllowedAndActive);

            // An advertiser-written campaign, or a campaign fixed to Post, does not allow the
            // choice.
            Assert.False(Details(TaskStates.New, CampaignPublicationTypes.Any, CampaignContentByTypes.Advertiser).PublicationTypeSelectionAllowed);
            Assert.False(Details(TaskStates.New, CampaignPublicationTypes.Post, CampaignContentByTypes.Publisher).PublicationTypeSelectionAllowed);
        }

        [Fact]
        public void RecommendationFollowsTheCampaignTypeWhileNew()
        {
            // While the task is New, the recommendation follows the campaign type. An OnGoing post
            // task no longer has the post marked as recommended.
            Assert.True(Details(TaskStates.New, CampaignPublicationTypes.Post, CampaignContentByTypes.Advertiser).IsPostRecommended);
            Assert.False(Details(TaskStates.New, CampaignPublicationTypes.Post, CampaignContentByTypes.Advertiser).IsStoryRecommended);
            Assert.True(Details(TaskStates.New, CampaignPublicationTypes.Stories, CampaignContentByTypes.Advertiser).IsStoryRecommended);
            Assert.False(Details(TaskStates.OnGoing, CampaignPublicationTypes.Post, CampaignContentByTypes.Advertiser).IsPostRecommended);
        }

        [Fact]
        public void NoCampaignGivesFalse()
        {
            // With Campaign left null, these properties give false rather than throwing.
            var task = new TaskDetailsModel { State = TaskStates.New };
            Assert.False(task.PublicationTypeSelectionAllowedAndActive);
            Assert.False(task.IsPostRecommended);
            Assert.False(task.IsStoryRecommended);
        }
    }
}
