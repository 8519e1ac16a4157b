/*
 * Publisher star levels; Banned is negative and None is zero, the enum default.
 */
namespace TorraRix.Enums
{
    public enum PublisherStarredTypes : int
    {
        Banned = -1,
		None = 0,
		Favorite = 1,
		Ambassador = 2
	}
}
