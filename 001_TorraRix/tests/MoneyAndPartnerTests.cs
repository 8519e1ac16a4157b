/*
 * Checks the derived money figures and the transaction text colour on the publisher and partner
 * models.
 */
using TorraRix.DAO;
using TorraRix.Enums;
using Xunit;

namespace TorraRix.Tests
{
    public class MoneyAndPartnerTests
    {
        [Fact]
        public void EarnedAddsBalanceAndPayoutsOnly()
        {
            // Earned is Balance plus PayedOut, 500 + 200 = 700; both pending amounts are left out.
            Assert.Equal(700, new PublisherMoneyModel { Balance = 500, PayedOut = 200, PayoutPending = 50, InTasksPending = 80 }.Earned);
        }

        [Fact]
        public void TransactionColourFollowsItsState()
        {
            // The colour is a plain colour name chosen by the transaction's PayoutStates value.
            Assert.Equal("Red", new PublisherMoneyTransactionModel { State = PayoutStates.Rejected }.ViewModelTextColor);
            Assert.Equal("Green", new PublisherMoneyTransactionModel { State = PayoutStates.Confirmed }.ViewModelTextColor);
            Assert.Equal("Black", new PublisherMoneyTransactionModel { State = PayoutStates.New }.ViewModelTextColor);
        }

        [Fact]
        public void PartnerPendingAndLink()
        {
            var stats = new PartnerGeneralStats { Id = 42, Earned = 1000, PayedOut = 300 };
            Assert.Equal(700, stats.Pending);
            // PartnerUrl is Shared.AppDomain followed by /pid/ and the partner id.
            Assert.Equal(Shared.AppDomain + "/pid/42", stats.PartnerUrl);
            // Pending is Earned minus PayedOut with no floor at zero, so 200 - 300 gives -100.
            Assert.Equal(-100, new PartnerGeneralStats { Earned = 200, PayedOut = 300 }.Pending);
        }
    }
}
