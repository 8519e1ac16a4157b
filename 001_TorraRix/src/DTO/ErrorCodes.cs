/*
 * Lists error codes as integers: failures are negative and Default is zero.
 */
namespace TorraRix.DTO
{
	public enum ErrorCodes
	{
		CodeAlreadySent = -2,
		InternalServerError = -1,
		Default = 0,
	}
}
