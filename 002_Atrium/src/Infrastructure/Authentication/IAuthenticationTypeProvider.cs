/*
 * Exposes the AuthenticationType in effect as a read-only property.
 */
namespace Atrium.Infrastructure.Authentication;

public interface IAuthenticationTypeProvider
{
    AuthenticationType Authentication { get; }
}
