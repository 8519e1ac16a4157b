/*
 * User roles numbered from 1, so the enum default value 0 matches no role.
 */
namespace TorraRix.Enums
{
	public enum Roles : int
	{
		Advertiser = 1,
		Publisher = 2,
		Partner = 3,
	}
}
