/*
 * Payout states: Rejected is negative, New is zero, Confirmed is one.
 */
namespace TorraRix.Enums
{
	public enum PayoutStates : int
	{
		Rejected = -1,
		New = 0,
		Confirmed = 1,
	}
}
