/*
 * Names two publisher collecting types, with the same names and values as
 * AdvertiserCollectingTypes.
 */
namespace TorraRix.Enums
{
	public enum PublisherCollectingTypes : int
	{
		Registration = 0,
		InterestRate = 1,
	}
}
