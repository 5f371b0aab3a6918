/*
 * Hashes new passwords with the configured algorithm and checks provided passwords against stored
 * hash records. Hasher implementations come in as a sequence and are picked by their HasherType.
 * Verification rehashes the provided password with the stored record's own algorithm, settings and
 * salt, then compares the Base64 forms. On a match it also compares the stored settings with the
 * current ones to report whether a rehash is due.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement;

public sealed class PasswordManager
{
    private readonly IEnumerable<IPasswordHasher> hashers;
    private readonly PasswordManagerSettings settings;

    public PasswordManager(PasswordManagerSettings settings, IEnumerable<IPasswordHasher> hashers)
    {
        Assert.NotNull(settings, nameof(settings));
        Assert.NotNull(hashers, nameof(hashers));

        this.settings = settings;
        this.hashers = hashers;
    }

    public PasswordHashResult HashPassword(byte[] providedPassword)
    {
        Assert.NotNull(providedPassword, nameof(providedPassword));

        // A null salt makes the private overload let the hasher create a new salt from the current
        // settings.
        return HashPassword(providedPassword, null, settings);
    }

    public PasswordVerificationResult VerifyPassword(PasswordHashResult storedPassword, byte[] providedPassword)
    {
        Assert.NotNull(storedPassword, nameof(storedPassword));
        Assert.NotNull(providedPassword, nameof(providedPassword));

        Assert.InEnumDefined(storedPassword.Algorithm, $"{nameof(storedPassword)}.{nameof(storedPassword.Algorithm)}");
        Assert.NotNull(storedPassword.AlgorithmSpecificSettings, $"{nameof(storedPassword)}.{nameof(storedPassword.AlgorithmSpecificSettings)}");

        // The stored record's algorithm and settings must be used here, not the current ones;
        // otherwise a password hashed under older settings would never match.
        var storedPasswordSettings = new PasswordManagerSettings
        {
            Algorithm = storedPassword.Algorithm,
            AlgorithmSpecificSettings = storedPassword.AlgorithmSpecificSettings,
        };

        // A stored record whose Salt is null takes the new-salt path of the private overload.
        var hashedProvidedPassword = HashPassword(
            providedPassword,
            storedPassword.Salt,
            storedPasswordSettings);

        // An ordinal comparison of the Base64 strings matches the hash bytes exactly; reading
        // Base64Password asserts that the stored Password is set.
        if (string.Equals(storedPassword.Base64Password, hashedProvidedPassword.Base64Password, StringComparison.Ordinal))
        {
            var shouldRehash = ShouldRehash(storedPasswordSettings, settings);
            if (shouldRehash)
            {
                // password matches, but algorithm and/or algorithm settings changed 
                return PasswordVerificationResult.SuccessButRehashNeeded;
            }

            // password matches without change
            return PasswordVerificationResult.Success;
        }

        // password mismatch
        return PasswordVerificationResult.Failed;
    }

    /// <summary>
    /// Asserts that the serialized data, hash and salt are all set and that the algorithm is a
    /// defined enum value.
    /// </summary>
    public static void ValidatePasswordHashResult(PasswordHashResult password)
    {
        Assert.NotNull(password, nameof(password));

        Assert.NotNull(password.PasswordData, $"{nameof(password)}.PasswordData");
        Assert.NotNull(password.Password, $"{nameof(password)}.{nameof(password.Password)}");
        Assert.NotNull(password.Salt, $"{nameof(password)}.{nameof(password.Salt)}");
        Assert.InEnumDefined(password.Algorithm, $"{nameof(password)}.{nameof(password.Algorithm)}");
    }

    private PasswordHashResult HashPassword(byte[] providedPassword, byte[]? salt, PasswordManagerSettings settings)
    {
        Assert.NotNull(providedPassword, nameof(providedPassword));
        Assert.NotNull(settings, nameof(settings));

        var hasher = GetPasswordHasher(settings.Algorithm);
        return (salt is null)
            ? hasher.HashPassword(providedPassword, settings.AlgorithmSpecificSettings)
            : hasher.HashPassword(providedPassword, salt, settings.AlgorithmSpecificSettings);
    }

    private IPasswordHasher GetPasswordHasher(PasswordHasherType type)
    {
        Assert.InEnumDefined(type, nameof(type));
        Assert.NotNull(hashers, nameof(hashers));

        // The first hasher with the requested type wins; the sequence is enumerated on every
        // lookup, and finding no match throws InvalidOperationException.
        var passwordHasher = hashers.FirstOrDefault(h => h.HasherType == type);
        return passwordHasher ?? throw new InvalidOperationException($"No passwordHasher for {nameof(IPasswordHasher.HasherType)}: {type} found.");
    }

    private static bool ShouldRehash(PasswordManagerSettings storedSettings, PasswordManagerSettings currentSettings)
    {
        ValidateSetting(storedSettings, nameof(storedSettings));
        ValidateSetting(currentSettings, nameof(currentSettings));

        // For example, a record stored with SHA1 while the manager is set to SHA256 returns true,
        // which gives SuccessButRehashNeeded.
        if (storedSettings.Algorithm != currentSettings.Algorithm)
        {
            return true;
        }

        if (SpecificSettingsChanged(storedSettings, currentSettings))
        {
            return true;
        }

        return false;
    }

    private static bool SpecificSettingsChanged(PasswordManagerSettings storedSettings, PasswordManagerSettings currentSettings)
    {
        ValidateSetting(storedSettings, nameof(storedSettings));
        ValidateSetting(currentSettings, nameof(currentSettings));

        // Only current settings flagged ShouldCompareForRehash are checked, and only in one
        // direction. A flagged current key that is missing from the stored list, or has a
        // different value there, counts as a change. Stored keys absent from the current settings
        // are ignored. For example, a stored SaltSize of "20" against a current "32" returns true.
        foreach (var currentSetting in currentSettings.AlgorithmSpecificSettings.Where(s => s.ShouldCompareForRehash))
        {
            var storedSetting = storedSettings.AlgorithmSpecificSettings.FirstOrDefault(s => string.Equals(s.Key, currentSetting.Key, StringComparison.Ordinal));
            if (storedSetting is null)
            {
                return true;
            }

            if (string.Equals(storedSetting.Value, currentSetting.Value, StringComparison.Ordinal))
            {
                continue;
            }

            return true;
        }

        return false;
    }

    private static void ValidateSetting(PasswordManagerSettings settings, string name)
    {
        Assert.NotNull(settings, nameof(settings));
        Assert.InEnumDefined(settings.Algorithm, $"{nameof(settings)}.{nameof(settings.Algorithm)}");
        Assert.NotNull(settings.AlgorithmSpecificSettings, $"{nameof(settings)}.{nameof(settings.AlgorithmSpecificSettings)}");
    }
}
