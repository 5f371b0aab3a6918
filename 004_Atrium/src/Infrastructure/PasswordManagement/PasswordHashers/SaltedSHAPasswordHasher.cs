/*
 * Base for salted SHA password hashers. Subclasses name their algorithm and compute the raw hash,
 * while this class picks or accepts the salt and packages the result. Hashing a new password reads
 * the SaltSize setting and asks the salt provider for that many bytes. It then follows the same
 * path as verification, which passes in the stored salt instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.PasswordHashers;

public abstract class SaltedSHAPasswordHasher : IPasswordHasher
{
    protected SaltedSHAPasswordHasher(ISaltProvider saltProvider)
    {
        Assert.NotNull(saltProvider, nameof(saltProvider));
        this.saltProvider = saltProvider;
    }

    public abstract PasswordHasherType HasherType { get; }

    protected abstract byte[] GetPasswordHash(byte[] secret, byte[] salt);

    public PasswordHashResult HashPassword(byte[] secret, IEnumerable<PasswordHashSetting> passwordHasherSpecificSettings)
    {
        Assert.NotNull(secret, nameof(secret));
        Assert.NotNull(passwordHasherSpecificSettings, nameof(passwordHasherSpecificSettings));

        var saltSize = GetSaltSize(passwordHasherSpecificSettings);

        var salt = saltProvider.CreateSalt(saltSize);

        return HashPassword(secret, salt, passwordHasherSpecificSettings);
    }

    /// <summary>
    /// PasswordManager calls this directly when checking a password, so the stored salt reproduces
    /// the stored hash; the settings are passed on to the result factory.
    /// </summary>
    public PasswordHashResult HashPassword(byte[] secret, byte[] salt, IEnumerable<PasswordHashSetting> passwordHasherSpecificSettings)
    {
        Assert.NotNull(secret, nameof(secret));
        Assert.NotNull(salt, nameof(salt));
        Assert.NotNull(passwordHasherSpecificSettings, nameof(passwordHasherSpecificSettings));

        var passwordHash = GetPasswordHash(secret, salt);
        return PasswordHashResult.FromPasswordHashAndSettings(passwordHash, salt, HasherType, passwordHasherSpecificSettings);
    }

    private static int GetSaltSize(IEnumerable<PasswordHashSetting> passwordHasherSpecificSettings)
    {
        Assert.NotNull(passwordHasherSpecificSettings, nameof(passwordHasherSpecificSettings));

        // Only the first entry with the exact key SaltSize counts; a missing entry fails the
        // assertion, a value like "abc" throws ArgumentException, and "0" fails the range check.
        var saltSizeSetting = passwordHasherSpecificSettings.FirstOrDefault(s => string.Equals(s.Key, PasswordHashSetting.KeySaltSize, StringComparison.Ordinal));
        Assert.NotNull(saltSizeSetting, nameof(saltSizeSetting));

        if (!int.TryParse(saltSizeSetting.Value, out var saltSize))
        {
            throw new ArgumentException($"The Setting {PasswordHashSetting.KeySaltSize}.Value could not be parsed to an int.");
        }

        Assert.That(saltSize >= 1, "saltSize must be greater or equal to 1.");

        return saltSize;
    }

    private readonly ISaltProvider saltProvider;
}
