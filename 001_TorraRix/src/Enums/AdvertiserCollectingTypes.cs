/*
 * Names two advertiser collecting types, stored as int values 0 and 1.
 */
namespace TorraRix.Enums
{
	public enum AdvertiserCollectingTypes : int
	{
		Registration = 0,
		InterestRate = 1,
	}
}
