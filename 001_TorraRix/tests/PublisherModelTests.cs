/*
 * Checks PublisherDetailsModel's icon sequences and recommended prices, which of its properties
 * Newtonsoft.Json skips, and the five stat flags reached by index.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorraRix.DAO;
using Xunit;

namespace TorraRix.Tests
{
    public class PublisherModelTests
    {
        [Fact]
        public void ProfileCountsIconsAndKeepsViewPropertiesOutOfJson()
        {
            var publisher = new PublisherDetailsModel { Activity = 4, ER = 0.42f, Quality = 0.8f, IsCurrent = true, PriceForPost = 1500, PriceForStory = 600 };

            // The icon counts follow the source values: Activity 4 gives 4 icons, ER 0.42 gives 3,
            // and Quality 0.8 gives 4.
            Assert.Equal(4, publisher.ActivityViewModel.Count());
            Assert.Equal(3, publisher.ERViewModel.Count());
            Assert.Equal(4, publisher.QualityViewModel.Count());
            // The recommended prices repeat PriceForPost and PriceForStory.
            Assert.Equal(1500, publisher.RecommendedPost);
            Assert.Equal(600, publisher.RecommendedStory);

            // The view sequences and IsCurrent are left out of the JSON while Activity is kept.
            // IsCurrent is not read back either, so a deserialized PublisherModel stays false.
            var json = JObject.Parse(JsonConvert.SerializeObject(publisher));
            Assert.Null(json["ActivityViewModel"]);
            Assert.Null(json["ERViewModel"]);
            Assert.Null(json["QualityViewModel"]);
            Assert.Null(json["IsCurrent"]);
            Assert.Equal(4, (int)json["Activity"]);
            Assert.False(JsonConvert.DeserializeObject<PublisherModel>("{\"IsCurrent\":true}").IsCurrent);
        }

        [Fact]
        public void StatFlagsCoverOneToFiveAndIgnoreOtherIndexes()
        {
            var publisher = new PublisherDetailsModel();
            // Indexes 1 to 5 map to HasStat1 through HasStat5. Setting index 0 or 6 changes none
            // of them, and reading those indexes gives false.
            for (var i = 1; i <= 5; i++)
            {
                publisher.SetHasStat(i, true);
                Assert.True(publisher.GetHasStat(i));
            }
            Assert.True(publisher.HasStat1 && publisher.HasStat5);

            publisher.SetHasStat(0, false);
            publisher.SetHasStat(6, false);
            Assert.False(publisher.GetHasStat(0));
            Assert.False(publisher.GetHasStat(6));
            Assert.True(Enumerable.Range(1, 5).All(publisher.GetHasStat));

            // Clearing index 3 clears HasStat3 after it was set.
            publisher.SetHasStat(3, false);
            Assert.False(publisher.HasStat3);
        }
    }
}
