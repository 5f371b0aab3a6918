/*
 * Immutable snapshot of PasswordManagerSettings; the private constructor leaves the factory method
 * as the only way to build one.
 */
using System.Collections.Generic;
using System.Linq;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement;

public sealed class ReadOnlyPasswordManagerSettings
{
    public required PasswordHasherType Algorithm { get; init; }
    public required IReadOnlyList<ReadOnlyPasswordHashSetting> AlgorithmSpecificSettings { get; init; }

    private ReadOnlyPasswordManagerSettings() { }

    public static ReadOnlyPasswordManagerSettings FromPasswordManagerSettings(PasswordManagerSettings settings)
    {
        Assert.NotNull(settings, nameof(settings));
        Assert.InEnumDefined(settings.Algorithm, $"{nameof(settings)}.{nameof(settings.Algorithm)}");
        Assert.NotNull(settings.AlgorithmSpecificSettings, $"{nameof(settings)}.{nameof(settings.AlgorithmSpecificSettings)}");

        // The settings are converted into a new list, so later edits to the source list or its
        // entries do not show here, and each entry also gets its own null checks.
        return new ReadOnlyPasswordManagerSettings
        {
            Algorithm = settings.Algorithm,
            AlgorithmSpecificSettings = settings.AlgorithmSpecificSettings.Select(s => ReadOnlyPasswordHashSetting.FromPasswordHashSetting(s)).ToList(),
        };
    }
}
