/*
 * One row of partner statistics for a single date. It holds income, payout and clicks, plus a
 * count and a reward for each of five kinds of event: publisher and advertiser registrations,
 * publisher and advertiser interests, and partner interests. All amounts are integers.
 */
using System;

namespace TorraRix.DAO
{
    public class PartnerDetailedStats
    {
        public DateTime Date { get; set; }

        public int Income { get; set; }
        public int Payout { get; set; }

        public int Clicks { get; set; }

        public int PublisherRegCount { get; set; }
        public int PublisherRegReward { get; set; }
        public int PublisherInterestCount { get; set; }
        public int PublisherInterestReward { get; set; }

        public int AdvertiserRegCount { get; set; }
        public int AdvertiserRegReward { get; set; }
        public int AdvertiserInterestCount { get; set; }
        public int AdvertiserInterestReward { get; set; }

        public int PartnerInterestCount { get; set; }
        public int PartnerInterestReward { get; set; }
    }
}
