/*
 * Two flags: whether authentication succeeded and whether a password change is requested.
 */
namespace Atrium.Modules.WL
{
    public sealed class WlMtAuthenticationResult
    {
        public bool AuthenticationSuccessfull { get; set; }

        public bool ChangePassword { get; set; }
    }
}
