/*
 * Message payloads: one carries a changed account and the action taken on it, the other names the
 * account and mandant of a password change.
 */
namespace Atrium.Infrastructure.Messages
{
    public sealed class AccountChangedMessage<TAccount>
    {
        public TAccount PostedAccount { get; set; }

        public AccountChangedAction Action { get; set; }
    }

    public sealed class MTAccountPasswordChangeMessage
    {
        public string AccountName { get; set; }
        public int MandantId { get; set; }
    }
}
