/*
 * Carries an account id and the new password for one password change.
 */
namespace Atrium.AccessControl
{
    public sealed class PasswordChangeContext
    {
        public int AccountId { get; set; }
        public string NewPassword { get; set; }
    }
}
