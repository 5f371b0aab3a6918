using Eos;
using System;
using System.Collections.Generic;

namespace Atrium.License;

/// <summary>
/// License module for a specific plugin within Atrium.
/// </summary>
public sealed class LicenseModule : ILicenseModule
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LicenseModule"/> class.
    /// </summary>
    public LicenseModule()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LicenseModule"/> class.
    /// </summary>
    /// <param name="screenToken">The screen token.</param>
    public LicenseModule(string screenToken)
    {
        // Leaves FeatureTokens as the empty array and FeatureConfig as null.
        ScreenToken = screenToken;
    }

    /// <inheritdoc />
    public string? ScreenToken { get; set; }

    /// <inheritdoc />
    public string[] FeatureTokens { get; set; } = Array.Empty<string>();

    IReadOnlyCollection<string> ILicenseModule.FeatureTokens
    {
        get
        {
            return FeatureTokens;
        }
    }

    /// <inheritdoc />
    public BaseLicenseFeatureConfig? FeatureConfig { get; set; }

    /// <inheritdoc />
    public string? DisplayName { get; set; }

    /// <inheritdoc />
    public ILicenseModule Clone()
    {
        return new LicenseModule
        {
            ScreenToken = ScreenToken,
            FeatureTokens = (string[])FeatureTokens.Clone(),
            FeatureConfig = FeatureConfig,
            DisplayName = DisplayName
        };
    }

    object ICloneable.Clone()
    {
        return Clone();
    }
}
