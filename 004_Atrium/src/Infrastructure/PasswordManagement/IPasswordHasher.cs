/*
 * Contract for a hasher that reports its PasswordHasherType and hashes a secret byte array with
 * hasher-specific settings, either with no salt argument or with a caller-supplied salt.
 */
using System.Collections.Generic;

namespace Atrium.Infrastructure.PasswordManagement
{
    public interface IPasswordHasher
    {
        PasswordHasherType HasherType { get; }
        PasswordHashResult HashPassword(byte[] secret, IEnumerable<PasswordHashSetting> passwordHasherSpecificSettings);
        PasswordHashResult HashPassword(byte[] secret, byte[] salt, IEnumerable<PasswordHashSetting> passwordHasherSpecificSettings);
    }
}
