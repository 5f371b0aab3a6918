/*
 * Salted SHA-256 hasher. SaltedSHAPasswordHasher handles salt and settings, and this class only
 * tags results as SHA256 and hashes secret plus salt through CryptographyHelper.SHA256.
 */
using Eos;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.PasswordHashers;

public sealed class SHA256PasswordHasher : SaltedSHAPasswordHasher
{
    public override PasswordHasherType HasherType => PasswordHasherType.SHA256;

    public SHA256PasswordHasher(ISaltProvider saltProvider)
        : base(saltProvider)
    {
    }

    protected override byte[] GetPasswordHash(byte[] secret, byte[] salt)
    {
        Assert.NotNull(secret, nameof(secret));
        Assert.NotNull(salt, nameof(salt));

        return CryptographyHelper.SHA256(secret, salt);
    }
}
