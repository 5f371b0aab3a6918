/*
 * A key and value pair that configures a password hasher, stored as XML attributes, plus a flag
 * saying whether PasswordManager compares it when deciding on a rehash. The static helpers build
 * the SaltSize entry that SaltedSHAPasswordHasher reads to size its salt.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using Eos;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement;

/// <summary>
/// Setting for the PasswordHasher.
/// </summary>
public sealed class PasswordHashSetting : ICloner<PasswordHashSetting>
{
    [XmlAttribute]
    public string Key { get; set; } = string.Empty;

    [XmlAttribute]
    public string Value { get; set; } = string.Empty;

    /// <summary>
    /// Define if for comparing this PasswordHashSetting the normalized or original password should be used.
    /// </summary>
    [XmlAttribute]
    public bool ShouldCompareForRehash { get; set; }

    /// <summary>
    /// SaltedSHAPasswordHasher looks this key up with an ordinal, case-sensitive match.
    /// </summary>
    public const string KeySaltSize = "SaltSize";

    /// <summary>
    /// Sizes of 20, 32 and 64 bytes equal the digest lengths of SHA-1, SHA-256 and SHA-512.
    /// </summary>
    public static PasswordHashSetting SaltSizeRecommendedForSHA1() => CreateSaltSize(20, shouldCompareForRehash: true);
    public static PasswordHashSetting SaltSizeRecommendedForSHA256() => CreateSaltSize(32, shouldCompareForRehash: true);
    public static PasswordHashSetting SaltSizeRecommendedForSHA512() => CreateSaltSize(64, shouldCompareForRehash: true);

    public static PasswordHashSetting CreateSaltSize(int size, bool shouldCompareForRehash = true)
    {
        Assert.That(size >= 1, "size muster be greater or equals 1");

        // The size is stored as an invariant-culture string, so 32 becomes "32", which the hasher
        // parses back with int.TryParse.
        return new()
        {
            Key = KeySaltSize,
            Value = size.ToString(CultureInfo.InvariantCulture),
            ShouldCompareForRehash = shouldCompareForRehash,
        };
    }

    public PasswordHashSetting DeepClone()
    {
        return new()
        {
            Key = Key,
            Value = Value,
            ShouldCompareForRehash = ShouldCompareForRehash,
        };
    }

    public override int GetHashCode()
        => HashCode.Combine(Key, Value, ShouldCompareForRehash);
}
