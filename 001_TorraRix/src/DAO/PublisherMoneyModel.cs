/*
 * Holds a publisher's money figures. Earned is derived as balance plus paid out, e.g. 300 and 700
 * give 1000.
 */
namespace TorraRix.DAO
{
    public class PublisherMoneyModel
    {
        public PublisherMoneyModel()
        {
        }

        public int Balance { get; set; }

        public int PayoutPending { get; set; }

        public int InTasksPending { get; set; }

        public int PayedOut { get; set; }

        public int Earned => Balance + PayedOut;
    }
}
