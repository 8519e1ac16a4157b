/*
 * Distinguishes image and video partner promo material, as 0 and 1.
 */
namespace TorraRix.Enums
{
	public enum PartnerPromoTypes : int
	{
		Image = 0,
		Video = 1
	}
}
