/*
 * Tests for password hashing. PasswordManager picks the hasher for the configured algorithm from
 * the given array and passes the configured settings, such as the salt size. The result carries
 * the algorithm and settings, so verification can compare them with the current settings and ask
 * for a rehash. Stored results also round-trip through a byte format, and the reset PIN generator
 * and the default password policy are checked as well.
 */
using System.Text;
using Atrium.Infrastructure.PasswordManagement;
using Atrium.Infrastructure.PasswordManagement.Comparers;
using Atrium.Infrastructure.PasswordManagement.PasswordHashers;
using Atrium.License.PasswordPolicies;

namespace Atrium.Tests;

public class PasswordTests
{
    private static readonly byte[] Secret = Encoding.UTF8.GetBytes("geheim");
    private static readonly ISaltProvider Salts = new AtriumSaltProvider();
    /// <summary>
    /// One hasher for each algorithm, all sharing one salt provider. The manager chooses among them
    /// by algorithm.
    /// </summary>
    private static readonly IPasswordHasher[] Hashers = { new SHA1PasswordHasher(Salts), new SHA256PasswordHasher(Salts), new SHA512PasswordHasher(Salts) };

    /// <summary>
    /// compareForRehash controls whether a differing salt size in stored data counts as a reason to
    /// rehash.
    /// </summary>
    private static PasswordManager Manager(PasswordHasherType algorithm, int saltSize, bool compareForRehash = true) => new(
        new PasswordManagerSettings { Algorithm = algorithm, AlgorithmSpecificSettings = { PasswordHashSetting.CreateSaltSize(saltSize, compareForRehash) } },
        Hashers);

    [Fact]
    public void HashedPasswordVerifiesOnlyWithTheSamePassword()
    {
        var manager = Manager(PasswordHasherType.SHA256, 32);
        var stored = manager.HashPassword(Secret);

        // A 32-byte salt as configured, and a 32-byte SHA-256 digest.
        Assert.Equal((32, 32), (stored.Salt.Length, stored.Password.Length));
        Assert.Equal(PasswordVerificationResult.Success, manager.VerifyPassword(stored, Secret));
        // Differs from the stored password only in case, so verification is case-sensitive.
        Assert.Equal(PasswordVerificationResult.Failed, manager.VerifyPassword(stored, Encoding.UTF8.GetBytes("Geheim")));
        // Each hash gets a fresh salt, so hashing the same password twice gives different stored
        // values.
        Assert.NotEqual(stored.Base64Password, manager.HashPassword(Secret).Base64Password);
    }

    [Theory]
    [InlineData(PasswordHasherType.SHA1, 20, true, PasswordVerificationResult.Success)]
    [InlineData(PasswordHasherType.SHA512, 20, true, PasswordVerificationResult.SuccessButRehashNeeded)]
    [InlineData(PasswordHasherType.SHA1, 32, true, PasswordVerificationResult.SuccessButRehashNeeded)]
    [InlineData(PasswordHasherType.SHA1, 32, false, PasswordVerificationResult.Success)]
    public void ChangedAlgorithmOrComparedSettingAsksForARehash(PasswordHasherType current, int saltSize, bool compareForRehash, PasswordVerificationResult expected)
    {
        // Every row verifies a password stored as SHA1 with a 20-byte salt. Same settings give
        // Success. A different algorithm, or a different salt size that is compared, asks for a
        // rehash. Setting compareForRehash to false ignores the salt size difference.
        var stored = Manager(PasswordHasherType.SHA1, 20).HashPassword(Secret);

        Assert.Equal(expected, Manager(current, saltSize, compareForRehash).VerifyPassword(stored, Secret));
    }

    [Fact]
    public void StoredPasswordDataRoundTripsThroughTheV1Format()
    {
        var stored = Manager(PasswordHasherType.SHA512, 64).HashPassword(Secret);

        // Rebuilds the result from the byte form that gets persisted.
        var read = PasswordHashResult.FromStoredPasswordData(stored.PasswordData);

        Assert.Equal(stored, read, new PasswordHashResultEqualityComparer());
        // The salt size is kept as the string "64", the only setting stored.
        Assert.Equal((PasswordHasherType.SHA512, "64"), (read.Algorithm, Assert.Single(read.AlgorithmSpecificSettings).Value));
        Assert.Equal(PasswordVerificationResult.Success, Manager(PasswordHasherType.SHA512, 64).VerifyPassword(read, Secret));

        var otherFormat = (byte[])stored.PasswordData.Clone();
        // Flipping the lowest bit of the first byte makes the data unreadable as this format, and
        // reading it is rejected.
        otherFormat[0] ^= 1;
        Assert.ThrowsAny<ArgumentException>(() => PasswordHashResult.FromStoredPasswordData(otherFormat));
    }

    [Fact]
    public void MissingHasherOrUnreadableSaltSizeIsRejected()
    {
        var onlySha1 = new PasswordManager(
            new PasswordManagerSettings { Algorithm = PasswordHasherType.SHA256, AlgorithmSpecificSettings = { PasswordHashSetting.CreateSaltSize(8) } },
            new IPasswordHasher[] { new SHA1PasswordHasher(Salts) });
        // SHA256 is configured but only a SHA1 hasher is supplied, so no hasher is found.
        Assert.Throws<InvalidOperationException>(() => onlySha1.HashPassword(Secret));

        // Default settings carry no salt size, so hashing cannot proceed.
        Assert.ThrowsAny<ArgumentException>(() => new PasswordManager(new PasswordManagerSettings(), Hashers).HashPassword(Secret));
        // A salt size that is not a number is rejected by the hasher itself.
        Assert.ThrowsAny<ArgumentException>(() => new SHA1PasswordHasher(Salts).HashPassword(Secret, new[] { new PasswordHashSetting { Key = PasswordHashSetting.KeySaltSize, Value = "x" } }));
    }

    [Fact]
    public void ResetPinIsFourDigitsOfSerialNumberAndDay()
    {
        var generator = new PasswordGenerator();
        // The PIN depends on the serial number and the calendar day only: the time of day makes no
        // difference, while the next day or another serial gives another PIN.
        var pin = generator.GetResetPin("SN-4711", new DateTime(2024, 5, 10));

        Assert.Matches("^[0-9]{4}$", pin);
        Assert.Equal(pin, generator.GetResetPin("SN-4711", new DateTime(2024, 5, 10, 15, 30, 0)));
        Assert.NotEqual(pin, generator.GetResetPin("SN-4711", new DateTime(2024, 5, 11)));
        Assert.NotEqual(pin, generator.GetResetPin("SN-4712", new DateTime(2024, 5, 10)));
    }

    [Fact]
    public void DefaultPasswordPolicyReportsMismatchBeforeLength()
    {
        var policy = new DefaultPasswordPolicy();

        // Both failures are reported, the mismatch before the length.
        var results = policy.Validate("abc", "abd").ToList();

        Assert.Equal(2, results.Count);
        Assert.Contains("Neues Passwort bestätigen", results[0].ErrorMessage);
        Assert.Contains("mindestens 6", results[1].ErrorMessage);
        Assert.Empty(policy.Validate("abcdef", "abcdef"));
        // Null input gives exactly one error.
        Assert.Single(policy.Validate(null, null));
    }
}
