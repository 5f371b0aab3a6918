/*
 * Lists four ways a login is authenticated, numbered 0 to 3.
 */
namespace Atrium.Infrastructure.Authentication;

public enum AuthenticationType
{
    AdminPassword = 0,
    Ntlm = 1,
    UserPassword = 2,
    NtlmUser = 3
}
