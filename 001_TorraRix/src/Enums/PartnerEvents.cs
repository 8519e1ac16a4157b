/*
 * Partner events as ints; Payout alone is negative, below Default at zero.
 */
namespace TorraRix.Enums
{
	public enum PartnerEvents : int
	{
		Payout = -1,
		Default = 0,

		Click = 1,
		PublisherRegistration = 2,
		AdvertiserRegistration = 3,
		AdvertiserIntereset = 4,
		PartnerInterest = 5,
		PublisherInterest = 6,
		PartnerRegistration = 7
	}
}
