/*
 * Decides whether two password hash results match: same algorithm, same stored data, hash and salt
 * bytes, and the same settings in the same order, each judged by
 * PasswordHashSettingEqualityComparer. Byte arrays are compared through their Base64 strings, with
 * null mapped to an empty string, so a null array and an empty one count as equal. Null results or
 * null settings lists fail an assertion rather than returning false.
 */
using System;
using System.Collections.Generic;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.Comparers;

public sealed class PasswordHashResultEqualityComparer : IEqualityComparer<PasswordHashResult>
{
    private static readonly PasswordHashSettingEqualityComparer PasswordHashSettingComparer = new ();

    public bool Equals(PasswordHashResult x, PasswordHashResult y)
    {
        // ResultEqual runs first and asserts both arguments are non-null; SettingsEqual is reached
        // only when algorithm and bytes already match.
        return ResultEqual(x, y) && SettingsEqual(x, y);
    }

    public int GetHashCode(PasswordHashResult obj)
    {
        Assert.NotNull(obj, nameof(obj));
        Assert.NotNull(obj.AlgorithmSpecificSettings, $"{nameof(obj)}.{nameof(obj.AlgorithmSpecificSettings)}");

        var hashCode = new HashCode();

        // Same null-to-empty mapping as ResultEqual, so results that compare equal also feed equal
        // values for these fields into the hash.
        var passwordDataString = obj.PasswordData != null ? Convert.ToBase64String(obj.PasswordData) : string.Empty;
        var passwordString     = obj.Password != null ? Convert.ToBase64String(obj.Password) : string.Empty;
        var saltString         = obj.Salt != null ? Convert.ToBase64String(obj.Salt) : string.Empty;

        hashCode.Add((int)obj.Algorithm);
        hashCode.Add(passwordDataString);
        hashCode.Add(passwordString);
        hashCode.Add(saltString);

        // HashCode.Add is order-sensitive, in line with the index-by-index settings comparison.
        foreach (var setting in obj.AlgorithmSpecificSettings)
        {
            hashCode.Add(setting);
        }

        return hashCode.ToHashCode();
    }

    private static bool ResultEqual(PasswordHashResult x, PasswordHashResult y)
    {
        Assert.NotNull(x, nameof(x));
        Assert.NotNull(y, nameof(y));

        var dataPasswordXString = x.PasswordData != null ? Convert.ToBase64String(x.PasswordData) : string.Empty;
        var passwordXString     = x.Password != null ? Convert.ToBase64String(x.Password) : string.Empty;
        var saltXString         = x.Salt != null ? Convert.ToBase64String(x.Salt) : string.Empty;

        var dataPasswordYString = y.PasswordData != null ? Convert.ToBase64String(y.PasswordData) : string.Empty;
        var passwordYString     = y.Password != null ? Convert.ToBase64String(y.Password) : string.Empty;
        var saltYString         = y.Salt != null ? Convert.ToBase64String(y.Salt) : string.Empty;

        return x.Algorithm == y.Algorithm && string.Equals(dataPasswordXString, dataPasswordYString, StringComparison.Ordinal) && string.Equals(passwordXString, passwordYString, StringComparison.Ordinal) && string.Equals(saltXString, saltYString, StringComparison.Ordinal);
    }

    private static bool SettingsEqual(PasswordHashResult x, PasswordHashResult y)
    {
        Assert.NotNull(x, nameof(x));
        Assert.NotNull(y, nameof(y));
        Assert.NotNull(x.AlgorithmSpecificSettings, $"{nameof(x)}.{nameof(x.AlgorithmSpecificSettings)}");
        Assert.NotNull(y.AlgorithmSpecificSettings, $"{nameof(y)}.{nameof(y.AlgorithmSpecificSettings)}");

        // Differing counts end the check early and keep the index loop from running past the
        // shorter list.
        if (x.AlgorithmSpecificSettings.Count != y.AlgorithmSpecificSettings.Count)
        {
            return false;
        }

        // Settings are paired by position, so {a, b} against {b, a} is unequal even with identical
        // members.
        for (var i = 0; i < x.AlgorithmSpecificSettings.Count; i++)
        {
            var xSetting = x.AlgorithmSpecificSettings[i];
            var ySetting = y.AlgorithmSpecificSettings[i];

            if (!PasswordHashSettingComparer.Equals(xSetting, ySetting))
            {
                return false;
            }
        }

        return true;
    }
}
