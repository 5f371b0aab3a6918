/*
 * Holds one stored password hash: its algorithm, the algorithm settings, the raw hash, the salt
 * and the serialized PasswordData form. Both factory methods hand the work to a
 * PasswordHashResultFactory built around one shared V1 serializer. One turns a fresh hash into a
 * result, and the other rebuilds a result from stored bytes.
 */
using System;
using System.Collections.Generic;
using Eos.Diagnostics;
using Atrium.Infrastructure.PasswordManagement.PasswordDataSerializers;

namespace Atrium.Infrastructure.PasswordManagement;

/// <summary>
/// Result of the IPasswordHasher.
/// Contains Salt, PasswordHash and a value if the password needs to be hashed again
/// (eg iterations has changed).
/// </summary>
public sealed class PasswordHashResult
{
    public string Base64Password
    {
        get
        {
            // Password is nullable, so reading the Base64 form asserts that it is set;
            // PasswordManager compares passwords through this string.
            Assert.NotNull(Password, nameof(Password));

            return Convert.ToBase64String(Password);
        }
    }

    private static readonly IBinarySerializer<PasswordHashResult> Serializer = new PasswordHashResultSerializerV1();

    public PasswordHasherType Algorithm { get; set; }

    public List<PasswordHashSetting> AlgorithmSpecificSettings { get; set; } = new();

    public byte[]? PasswordData { get; set; }

    public byte[]? Password { get; set; }

    public byte[]? Salt { get; set; }

    public static PasswordHashResult FromPasswordHashAndSettings(
        byte[] passwordHash,
        byte[] salt,
        PasswordHasherType hasherType,
        IEnumerable<PasswordHashSetting> passwordHasherSpecificSetting)
    {
        Assert.NotNull(passwordHash, nameof(passwordHash));
        // The hash and the salt are each limited to 256 bytes before they reach the factory; a
        // 64-byte salt from SaltSizeRecommendedForSHA512 passes.
        Assert.That(passwordHash.Length <= 256, "passwordHash Maxlength is 256 bytes.");
        Assert.NotNull(salt, nameof(salt));
        Assert.That(salt.Length <= 256, "salt Maxlength is 256 bytes.");
        Assert.InEnumDefined(hasherType, nameof(hasherType));
        Assert.NotNull(passwordHasherSpecificSetting, nameof(passwordHasherSpecificSetting));

        var passwordDataFactory = new PasswordHashResultFactory(Serializer);
        return passwordDataFactory.FromPasswordHashAndSettings(passwordHash, salt, hasherType, passwordHasherSpecificSetting);
    }

    /// <summary>
    /// The return type is nullable, so callers must handle a null result.
    /// </summary>
    public static PasswordHashResult? FromStoredPasswordData(byte[] passwordData)
    {
        Assert.NotNull(passwordData, nameof(passwordData));

        var passwordDataFactory = new PasswordHashResultFactory(Serializer);
        return passwordDataFactory.FromStoredPasswordData(passwordData);
    }
}
