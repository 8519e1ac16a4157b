/*
 * Checks the string hash extensions in TorraRix.Utils against fixed digests, and how they handle
 * blank input.
 */
using TorraRix.Utils;
using Xunit;

namespace TorraRix.Tests
{
    public class HashTests
    {
        [Fact]
        public void HashesGiveStandardLowercaseHexDigests()
        {
            // Digests are expected as lowercase hex with no separators. For the HMAC, the receiver
            // is the message and the argument is the key.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", "abc".CreateMD5Hash());
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", "abc".ComputeSha256Hash());
            // RFC 4231, test case 2
            Assert.Equal("5bdcc146bf60754e6a042426089575c75a003f089d2739839dec58b964ec3843",
                "what do ya want for nothing?".ComputeHMACSHA256Hash("Jefe"));
        }

        [Fact]
        public void BlankInputGivesEmptyString()
        {
            // Null, whitespace-only and empty inputs all give string.Empty rather than a digest,
            // and a non-empty HMAC key does not change that.
            Assert.Equal(string.Empty, ((string)null).CreateMD5Hash());
            Assert.Equal(string.Empty, " ".ComputeSha256Hash());
            Assert.Equal(string.Empty, "".ComputeHMACSHA256Hash("key"));
        }
    }
}
