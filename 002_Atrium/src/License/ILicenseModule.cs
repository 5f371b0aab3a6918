/*
 * One licensed module: screen token, feature tokens, feature config and display name, cloneable
 * generically and as System.ICloneable.
 */
using Eos;
using System.Collections.Generic;

namespace Atrium.License;

public interface ILicenseModule : ICloneable<ILicenseModule>, System.ICloneable
{
    string ScreenToken { get; }

    IReadOnlyCollection<string> FeatureTokens { get; }

    BaseLicenseFeatureConfig FeatureConfig { get; }

    string DisplayName { get; }
}
