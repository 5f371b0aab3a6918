/*
 * Holds a license's settings and its module list, and answers which tokens, modules and feature
 * configs the license grants. Assigning Modules is the only place the private token set is
 * rebuilt, so HasToken works only after Modules has been given a non-null array. The module
 * lookups also read the modules array directly and expect it to be set. Feature configs carried by
 * the modules are either registered in a container or looked up by exact type, and Clone copies
 * the module list item by item.
 */
using Atrium.Infrastructure;
using Atrium.Infrastructure.Authentication;
using Atrium.Infrastructure.Configuration;
using Atrium.License.LicenseSettings;
using Atrium.Modules.Druck;
using Eos;
using Eos.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Atrium.License;

/// <summary>
/// Die Atrium Lizenz für Desktop-Anwendungen und für das Backend von Web-Anwendungen.
/// </summary>
[Serializable]
public sealed class AtriumLicense : IAtriumLicense
{
    /// <summary>
    /// Backing array for Modules, written only through the Modules setter so that it stays in step
    /// with tokens.
    /// </summary>
    private LicenseModule[]? modules;
    /// <summary>
    /// Union of every module's ScreenToken and FeatureTokens, rebuilt on each Modules assignment;
    /// null until Modules gets a non-null array.
    /// </summary>
    private HashSet<string>? tokens;

    /// <inheritdoc />
    public ProjectName ProjectName { get; set; }

    /// <inheritdoc />
    public string? LicenseDescription { get; set; }

    /// <inheritdoc />
    public AuthenticationConfig AuthenticationConfig { get; set; } = new();

    /// <inheritdoc />
    public AuthenticationType Authentication
    {
        get
        {
            // Derived from AuthenticationConfig on every read, so replacing AuthenticationConfig
            // changes this value too.
            return AuthenticationConfig.AuthenticationType;
        }
    }

    /// <inheritdoc />
    public DruckTemplateEngineConfig DruckConfig { get; set; } = new();
    /// <summary>
    /// Kept out of XML serialization; the public DruckConfig property carries the value.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    IDruckTemplateEngineConfig IAtriumLicense.DruckConfig
    {
        get
        {
            return DruckConfig;
        }
        set
        {
            // Only a DruckTemplateEngineConfig can be stored; any other IDruckTemplateEngineConfig
            // implementation makes this cast throw InvalidCastException.
            DruckConfig = (DruckTemplateEngineConfig)value;
        }
    }

    /// <inheritdoc />
    public LicenseModule[]? Modules
    {
        get
        {
            return modules;
        }
        set
        {
            // Assigned before the token set is built because the lines below read the array back
            // through the Modules getter.
            modules = value;

            if (value is not null)
            {
                IEnumerable<string?> screenTokens = Modules.Select(m => m.ScreenToken);
                IEnumerable<string> featureTokens = Modules.SelectMany(m => m.FeatureTokens);
                // The set collapses duplicates, so screen token "A" plus feature tokens ["A", "B"]
                // yields {A, B}.
                tokens = new HashSet<string>(screenTokens.Concat(featureTokens)!);
            }
            else
            {
                // Clearing the modules clears the token set too, after which HasToken fails its
                // assertion.
                tokens = null;
            }
        }
    }

    /// <inheritdoc />
    public MonitorShellFeatures Shell { get; set; } = new();

    /// <summary>
    /// Gets or sets which module is chosen to be standard module.
    /// </summary>
    public string? StandardModuleToken { get; set; }

    /// <inheritdoc />
    public string CultureName { get; set; } = "de-DE";

    /// <inheritdoc />
    [System.Xml.Serialization.XmlIgnore]
    public IBerechtigungSystemConfig? BerechtigungSystemConfig { get; set; }

    IMonitorShellFeatures IAtriumLicense.Shell
    {
        get
        {
            return Shell;
        }
    }

    /// <inheritdoc />
    public bool GeneratedByLicenseKey { get; set; }

    /// <summary>
    /// Checks if the license contains a given token.
    /// </summary>
    /// <param name="token">The token to check for.</param>
    /// <returns>False if the token is not contained in the license.</returns>
    public bool HasToken(string token)
    {
        Assert.NotNull(token, nameof(token));
        // Fails when Modules was never set or was set to null.
        Assert.NotNull(tokens, nameof(tokens));
        // The set uses the default string comparer, so the lookup is case-sensitive.
        return tokens.Contains(token);
    }

    /// <inheritdoc />
    public ILicenseModule? GetModuleByToken(string screenToken)
    {
        Assert.NotNullOrWhiteSpace(screenToken, nameof(screenToken));
        // Returns the first module whose ScreenToken matches ordinally, case included, or null
        // when none does.
        return Array.Find(modules!, m => string.Equals(m.ScreenToken, screenToken, StringComparison.Ordinal));
    }

    /// <summary>
    /// Provides a string summary of this license.
    /// </summary>
    /// <returns>summary.</returns>
    public override string ToString()
    {
        return $"Atrium {ProjectName} Lizenz";
    }

    /// <inheritdoc />
    public void RegisterConfigsInContainer(IAtriumContainerBuilder builder)
    {
        Assert.NotNull(builder, nameof(builder));
        // Modules without a FeatureConfig are skipped; each remaining config is registered as a
        // single instance.
        foreach (BaseLicenseFeatureConfig? licEntry in modules!.Select(module => module.FeatureConfig).Where(config => config is not null))
        {
            builder.RegisterSingleInstance(licEntry!);
        }
    }

    /// <inheritdoc />
    public T? GetFeatureConfig<T>() where T : BaseLicenseFeatureConfig
    {
        foreach (BaseLicenseFeatureConfig? licEntry in modules!.Select(module => module.FeatureConfig).Where(config => config is not null))
        {
            // Compares the exact runtime type, so a config of a type derived from T does not
            // match; the first exact match wins.
            if (licEntry?.GetType() == typeof(T))
            {
                return (T)licEntry;
            }
        }

        // Reached when no module carries a config of exactly type T.
        return null;
    }

    /// <inheritdoc />
    public IAtriumLicense Clone()
    {
        // Each module is cloned, and setting Modules in the initializer rebuilds the clone's own
        // token set; AuthenticationConfig, Shell and BerechtigungSystemConfig stay the same
        // instances as in this license.
        return new AtriumLicense
        {
            ProjectName = ProjectName,
            LicenseDescription = LicenseDescription,
            AuthenticationConfig = AuthenticationConfig,
            Modules = Modules!.Select(module => (LicenseModule)((ICloneable)module).Clone()).ToArray(),
            Shell = Shell,
            CultureName = CultureName,
            StandardModuleToken = StandardModuleToken,
            BerechtigungSystemConfig = BerechtigungSystemConfig
        };
    }

    object ICloneable.Clone()
    {
        // Forwards to the typed Clone so both clone paths give the same result.
        return Clone();
    }
}
