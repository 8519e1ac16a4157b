/*
 * Extends a task with its description, campaign id, result image and post addresses, and publisher
 * comment. It derives publication-type flags from the attached campaign combined with the task's
 * new state.
 */
using TorraRix.Enums;

namespace TorraRix.DAO
{
    public class TaskDetailsModel : TaskModel
    {
        public TaskDetailsModel()
        {
            
        }

        public string Description { get; set; }

        public int CampaignId { get; set; }

        public string ResultImageUrl { get; set; }

        public string ResultPostUrl { get; set; }

        public string PublisherComment { get; set; }

        public CampaignForTaskModel Campaign { get; set; }


        /// <summary>
        /// With a null Campaign both comparisons are false, so selection is allowed only when a
        /// campaign is present, accepts any publication type and has the publisher supply content.
        /// </summary>
        public bool PublicationTypeSelectionAllowed => Campaign?.PublicationType == CampaignPublicationTypes.Any
            && Campaign?.ContentBy == CampaignContentByTypes.Publisher;

        public bool PublicationTypeSelectionAllowedAndActive => IsNew && PublicationTypeSelectionAllowed;

        /// <summary>
        /// Both recommendations need a new task; a missing campaign gives false.
        /// </summary>
        public bool IsPostRecommended => IsNew && Campaign?.PublicationType==CampaignPublicationTypes.Post;
        public bool IsStoryRecommended => IsNew && Campaign?.PublicationType==CampaignPublicationTypes.Stories;
    }
}
