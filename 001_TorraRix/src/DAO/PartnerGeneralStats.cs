/*
 * Summary statistics for one partner, with stored totals and two values derived on each read: the
 * pending amount and the partner link built from the shared domain and the id.
 */
using System;

namespace TorraRix.DAO
{
    public class PartnerGeneralStats
    {
        public int Id { get; set; }

        /// <summary>
        /// Recomputed on every read, e.g. Earned 500 and PayedOut 320 give 180; it goes negative if
        /// payouts exceed earnings.
        /// </summary>
        public int Pending => Earned - PayedOut;

        /// <summary>
        /// Built from Shared.AppDomain, so Id 42 yields the domain followed by /pid/42.
        /// </summary>
        public string PartnerUrl => $"{Shared.AppDomain}/pid/{Id}";

        public int Earned { get; set; }

        public int PayedOut { get; set; }

        public int EarnedMonth { get; set; }

        public int Clicks { get; set; }
        public int Publishers { get; set; }
        public int PublishersReward { get; set; }
        public int Advertisers { get; set; }
        public int AdvertisersReward { get; set; }
        public int Partners { get; set; }

        public string PublisherCollectingLabel { get; set; }
        public string PublisherCollectingValue { get; set; }

        public string AdvertiserCollectingLabel { get; set; }
        public string AdvertiserCollectingValue { get; set; }




    }
}
