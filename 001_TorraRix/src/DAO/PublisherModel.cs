/*
 * Holds a publisher profile: identity, audience numbers, region and primary activity, prices,
 * approval data and over-statement tracking. Three JsonIgnore properties turn numeric scores into
 * integer sequences whose length a caller can iterate, for example to draw one mark per unit.
 * These sequences and IsCurrent are left out of JSON serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using TorraRix.Enums;
using TorraRix.Utils;

namespace TorraRix.DAO
{
    public class PublisherModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Nick { get; set; }
        public string AvatarUrl { get; set; }

        

        public int Followers { get; set; }

        public int Activity { get; set; }

        public float ER { get; set; }

        public PublisherGenders Gender { get; set; }

        public bool Private { get; set; }

        public bool Approved { get; set; }
        public int RegionId { get; set; }

        public string RegionName { get; set; }

        public int PrimaryActivityId { get; set; }
        public string PrimaryActivityName { get; set; }


        /// <summary>
        /// Yields 0..Activity-1, so Activity 3 gives three items; a negative Activity makes
        /// Enumerable.Range throw.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<int> ActivityViewModel => Enumerable.Range(0, Activity);

        /// <summary>
        /// Scales ER by five and rounds up: ER 0.42 gives 2.1, ceiling 3, so three items; ER 0
        /// gives an empty sequence.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<int> ERViewModel => Enumerable.Range(0, (int)Math.Ceiling(ER * 5));

        public int PriceForStory { get; set; }
        public int PriceForPost { get; set; }
        public DateTime? ApprovedAt { get; set; }
        public int Spread { get; set; }

        public string ValidationCode { get; set; }
        public int PriceForPostForAdvert { get; set; }
        public int PriceForStoryForAdvert { get; set; }
        public float Quality { get; set; }


        /// <summary>
        /// Uses the same scaling as ERViewModel: Quality 0.5 gives 2.5, ceiling 3 items.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<int> QualityViewModel => Enumerable.Range(0, (int)Math.Ceiling(Quality * 5));


        /// <summary>
        /// Because of JsonIgnore, Newtonsoft neither writes nor reads this flag.
        /// </summary>
        [JsonIgnore]
        public bool IsCurrent { get; set; }

        public bool OverStatementBanned { get; set; }
        public int OverStatementCounter { get; set; }
        public DateTime? OverStatementLastTime { get; set; }
        public bool PrimaryActivityLocked { get; set; }
        
    }
}
