/*
 * Carries the result of an authentication attempt: success flag, error text, user id and name,
 * password, and whether the user was newly registered.
 */
namespace TorraRix.DAO
{
    public class AuthenticationResultModel
    {
        public string Password { get; set; }
        public bool IsNewlyRegistrered { get; set; }

        public bool Success { get; set; }

        public string Error { get; set; }

        public string UserId { get; set; }

        public string UserName { get; set; }

    }
}
