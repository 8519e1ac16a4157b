/*
 * Extends the publisher model with a phone number, request and star counts, and the advertisers
 * who starred the publisher. It also holds five statistics image slots, each paired with a flag.
 * GetHasStat and SetHasStat let callers reach those five flags by a 1-based index instead of
 * naming each property, so loops over the slots can use one code path.
 */
using System.Collections.Generic;
using TorraRix.Enums;

namespace TorraRix.DAO
{
    public class PublisherDetailsModel : PublisherModel
    {

        public string PhoneNumber { get; set; }

        public int AskForPost { get; set; }

        public int AskForStory { get; set; }

        public int StarredAsFav { get; set; }

        public int StarredAsAmb { get; set; }

        /// <summary>
        /// The recommended prices are not stored; on each access they read the inherited post and
        /// story prices.
        /// </summary>
        public int RecommendedPost => PriceForPost;
        public int RecommendedStory => PriceForStory;
        public IEnumerable<AdvertiserModel> StarredAsFavItems { get; set; }

        public IEnumerable<AdvertiserModel> StarredAsAmbItems { get; set; }

        public string Stat1ImageUrl { get; set; }
        public string Stat2ImageUrl { get; set; }
        public string Stat3ImageUrl { get; set; }
        public string Stat4ImageUrl { get; set; }
        public string Stat5ImageUrl { get; set; }

        public bool HasStat1 { get; set; }
        public bool HasStat2 { get; set; }
        public bool HasStat3 { get; set; }
        public bool HasStat4 { get; set; }
        public bool HasStat5 { get; set; }

        /// <summary>
        /// Indexes 1 through 5 map to HasStat1..HasStat5; any other index, including 0 or 6,
        /// returns false.
        /// </summary>
        public bool GetHasStat(int index)
        {
            switch (index)
            {
                case 1: return HasStat1;
                case 2: return HasStat2;
                case 3: return HasStat3;
                case 4: return HasStat4;
                case 5: return HasStat5;
            }

            return false;
        }

        /// <summary>
        /// Out-of-range indexes are ignored silently, so SetHasStat(0, true) changes nothing.
        /// </summary>
        public void SetHasStat(int index, bool value)
        {
            switch (index)
            {
                case 1: HasStat1 = value; return;
                case 2: HasStat2 = value; return;
                case 3: HasStat3 = value; return;
                case 4: HasStat4 = value; return;
                case 5: HasStat5 = value; return;
            }
        }
    }
}
