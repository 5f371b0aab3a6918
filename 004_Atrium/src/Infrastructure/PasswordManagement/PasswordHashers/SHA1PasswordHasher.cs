/*
 * Salted SHA-1 hasher. SaltedSHAPasswordHasher handles salt and settings, and this class only tags
 * results as SHA1 and hashes secret plus salt through CryptographyHelper.SHA1.
 */
using Eos;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.PasswordHashers;

public sealed class SHA1PasswordHasher : SaltedSHAPasswordHasher
{
    public override PasswordHasherType HasherType => PasswordHasherType.SHA1;

    public SHA1PasswordHasher(ISaltProvider saltProvider)
        : base(saltProvider)
    {
    }

    protected override byte[] GetPasswordHash(byte[] secret, byte[] salt)
    {
        Assert.NotNull(secret, nameof(secret));
        Assert.NotNull(salt, nameof(salt));

        return CryptographyHelper.SHA1(secret, salt);
    }
}
