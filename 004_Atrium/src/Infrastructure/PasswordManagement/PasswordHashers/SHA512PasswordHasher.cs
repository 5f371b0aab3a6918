/*
 * Salted hasher reporting type SHA512; the base class receives the salt provider, and this class
 * computes the hash by passing secret and salt to CryptographyHelper.SHA512.
 */
using Eos;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.PasswordHashers;

public sealed class SHA512PasswordHasher : SaltedSHAPasswordHasher
{
    public override PasswordHasherType HasherType => PasswordHasherType.SHA512;

    public SHA512PasswordHasher(ISaltProvider saltProvider) : base(saltProvider)
    {
    }

    protected override byte[] GetPasswordHash(byte[] secret, byte[] salt)
    {
        Assert.NotNull(secret, nameof(secret));
        Assert.NotNull(salt, nameof(salt));

        return CryptographyHelper.SHA512(secret, salt);
    }
}
