// Stand-in for Sol.Mobile's messages: announces the account now logged in.
using CommunityToolkit.Mvvm.Messaging.Messages;
using Sol.Mobile.Models;

namespace Sol.Mobile.Messages;

public class CurrentAccountChangedMessage : ValueChangedMessage<Account>
{
    public CurrentAccountChangedMessage(Account value) : base(value)
    {
    }
}
