/*
 * Campaign lifecycle states spaced by tens, so sub-states such as the Payed variants 10 to 13 sort
 * numerically between their neighbours; values 252 to 255 sit at the top of the byte range, apart
 * from the lifecycle.
 */
namespace TorraRix.Enums
{
	/// <summary>
	/// Кампания / Кампании
	/// </summary>
	public enum CampaignStateTypes : int
	{
		Rejected = -10,

		Created = 0,

		Payed = 10,
		PayedAndScripted = 11,
		PayedAndScriptRejected = 12,
		PayedAndScriptApproved = 13,

		OnGoing = 20,

		Completed = 30,

		CompletedAndSeen = 40,

		ContactRequiredAndDone = 252, // 0b11111100
		ContactRequiredAndAccepted = 253, // 0b11111101
		ContactRequired = 254, // 0b11111110
		All = 255, // 0b11111111
	}
}
