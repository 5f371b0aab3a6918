/*
 * Immutable copy of a PasswordHashSetting whose properties are set once through required init
 * members.
 */
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement;

public sealed class ReadOnlyPasswordHashSetting
{
    public required string Key { get; init; }

    public required string Value { get; init; }

    public required bool ShouldCompareForRehash { get; init; }

    public static ReadOnlyPasswordHashSetting FromPasswordHashSetting(PasswordHashSetting setting)
    {
        Assert.NotNull(setting, nameof(setting));
        // Key and Value are asserted non-null before copying; the flag is a bool and needs no
        // check.
        Assert.NotNull(setting.Key, $"{nameof(setting)}.{nameof(setting.Key)}");
        Assert.NotNull(setting.Value, $"{nameof(setting)}.{nameof(setting.Value)}");

        return new()
        {
            Key = setting.Key,
            Value = setting.Value,
            ShouldCompareForRehash = setting.ShouldCompareForRehash,
        };
    }
}
