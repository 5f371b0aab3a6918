/*
 * Contract that returns a salt byte array of the requested size.
 */
namespace Atrium.Infrastructure.PasswordManagement.PasswordHashers
{
    public interface ISaltProvider
    {
        byte[] CreateSalt(int saltSize);
    }
}
