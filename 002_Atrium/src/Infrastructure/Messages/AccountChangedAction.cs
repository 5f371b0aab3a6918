/*
 * Kinds of account change numbered 0 to 4, including password change and reset.
 */
namespace Atrium.Infrastructure.Messages;

public enum AccountChangedAction
{
    Insert = 0,
    Update = 1,
    Delete = 2,
    PasswordChange = 3,
    PasswordReset = 4
}
