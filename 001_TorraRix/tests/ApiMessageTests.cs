/*
 * Checks that the ApiMessage envelope keeps its fields through a Newtonsoft.Json round trip, and
 * what a minimal reply deserializes to.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorraRix.DAO;
using TorraRix.DTO;
using Xunit;

namespace TorraRix.Tests
{
    public class ApiMessageTests
    {
        [Fact]
        public void EnvelopeRoundTripsThroughJson()
        {
            // The time is taken before the envelope is built, so the serialized ServerTime must
            // fall between this moment and the end of serialization.
            var before = DateTime.Now;
            var message = new ApiMessage<PartnerGeneralStats>(new PartnerGeneralStats { Id = 7, Earned = 90 })
            {
                Success = false,
                Error = "уже отправлен",
                ErrorCode = ErrorCodes.CodeAlreadySent
            };
            var text = JsonConvert.SerializeObject(message);

            var json = JObject.Parse(text);
            // ErrorCode is written as its number, -2 for CodeAlreadySent, and not as its name.
            Assert.Equal(-2, (int)json["ErrorCode"]);
            Assert.InRange((DateTime)json["ServerTime"], before, DateTime.Now);

            var back = JsonConvert.DeserializeObject<ApiMessage<PartnerGeneralStats>>(text);
            Assert.False(back.Success);
            Assert.Equal("уже отправлен", back.Error);
            Assert.Equal(ErrorCodes.CodeAlreadySent, back.ErrorCode);
            Assert.Equal(7, back.Data.Id);
            Assert.Equal(90, back.Data.Earned);
        }

        [Fact]
        public void EmptyReplyHasNoData()
        {
            // A body with only Success leaves Data null and ErrorCode at ErrorCodes.Default.
            var back = JsonConvert.DeserializeObject<ApiMessage<PartnerGeneralStats>>("{\"Success\":true}");
            Assert.True(back.Success);
            Assert.Null(back.Data);
            Assert.Equal(ErrorCodes.Default, back.ErrorCode);
        }
    }
}
