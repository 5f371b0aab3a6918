/*
 * Carries the account name, old and new password, and the id of the changing mandant.
 */
namespace Atrium.Desktop.Modules.AccessControl
{
    public sealed class AccountChangePasswordMessage
    {
        public int ChangingMandantId { get; set; }
        public string AccountName { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
