/*
 * Task lifecycle states: negative values hold the declined, rejected and overdue states, zero is
 * New, and higher values run up to PayedOut.
 */
namespace TorraRix.Enums
{
	public enum TaskStates : int
	{
		Declined = -30,
		DeclinedStats = -28,
		Rejected = -20,
		OverDue = -10,

		New = 0,

		OnGoing = 10,

		Done = 20,
		StatsRequired = 22,
		StatsAttached = 24,

		Confirmed = 30,

		PayedOut = 40,

		All = 255,
	}
}
