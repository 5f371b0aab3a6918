/*
 * Settings match when key and value are equal ordinally and the ShouldCompareForRehash flags
 * agree; null arguments fail an assertion. Hashing defers to the setting type's own GetHashCode
 * rather than to these three fields.
 */
using System;
using System.Collections.Generic;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement.Comparers;

public sealed class PasswordHashSettingEqualityComparer : IEqualityComparer<PasswordHashSetting>
{
    public bool Equals(PasswordHashSetting x, PasswordHashSetting y)
    {
        Assert.NotNull(x, nameof(x));
        Assert.NotNull(y, nameof(y));

        return string.Equals(x.Key, y.Key, StringComparison.Ordinal) && string.Equals(x.Value, y.Value, StringComparison.Ordinal) && x.ShouldCompareForRehash == y.ShouldCompareForRehash;
    }

    public int GetHashCode(PasswordHashSetting obj)
    {
        Assert.NotNull(obj, nameof(obj));

        return obj.GetHashCode();
    }
}
