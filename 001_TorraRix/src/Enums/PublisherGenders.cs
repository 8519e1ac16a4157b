/*
 * Gender setting where Both, as zero, is the default value of the enum.
 */
namespace TorraRix.Enums
{
	public enum PublisherGenders : int
	{
		Both = 0,
		Male = 1,
		Female = 2,
	}
}
