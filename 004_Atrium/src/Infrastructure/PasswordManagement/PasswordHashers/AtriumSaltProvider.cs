/*
 * Supplies salt bytes of the requested size by delegating to CryptographyHelper.CreateSalt.
 */
using Eos;

namespace Atrium.Infrastructure.PasswordManagement.PasswordHashers;

public sealed class AtriumSaltProvider : ISaltProvider
{
    public byte[] CreateSalt(int saltSize) => CryptographyHelper.CreateSalt(saltSize);
}
