/*
 * Holds one publisher money transaction: title, amount, comment, event date and payout state, plus
 * a text colour name derived from that state.
 */
using System;
using TorraRix.Enums;

namespace TorraRix.DAO
{
    public class PublisherMoneyTransactionModel
    {
        public PublisherMoneyTransactionModel()
        {
        }

        public string Title { get; set; }


        public int Amount { get; set; }

        public string Comment { get; set; }

        public DateTime EventDate { get; set; }

        public PayoutStates State { get; set; }
        /// <summary>
        /// Rejected maps to Red, Confirmed to Green, and every other state to Black.
        /// </summary>
        public string ViewModelTextColor
        {
            get
            {
                switch (State)
                {
                    case PayoutStates.Rejected: return "Red";
                    case PayoutStates.Confirmed: return "Green";
                    default: return "Black";
                }
            }
        }
    }
}
