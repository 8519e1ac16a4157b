/*
 * Payout channels 0 to 3, with Reward at -1 and All at 255.
 */
namespace TorraRix.Enums
{
	public enum PayoutTypes : int
	{
		Reward = -1,
		CreditCard = 0,
		Qiwi = 1,
		YandexMoney = 2,
		PhoneBalance = 3,
		All = 255,
	}
}
