/*
 * Describes a license: its culture, description, shell features, permission, authentication and
 * print configuration. It also offers lookups of modules by screen token, token checks, and
 * feature configs by type.
 */
using Atrium.Infrastructure;
using Atrium.Infrastructure.Authentication;
using Atrium.Infrastructure.Configuration;
using Atrium.License.LicenseSettings;
using Atrium.Modules.Druck;
using Eos;
using System;

namespace Atrium.License;

/// <summary>
/// Inherits both the generic ICloneable&lt;IAtriumLicense&gt; and System.ICloneable, so an
/// implementer provides a typed copy and an object-typed copy.
/// </summary>
public interface IAtriumLicense : IAtriumProjectNameService, IAuthenticationTypeProvider, ICloneable<IAtriumLicense>, System.ICloneable
{
    string CultureName { get; }

    string LicenseDescription { get; }

    IMonitorShellFeatures Shell { get; }

    string StandardModuleToken { get; }

    bool GeneratedByLicenseKey { get; set; }

    IBerechtigungSystemConfig BerechtigungSystemConfig { get; }

    AuthenticationConfig AuthenticationConfig { get; set; }

    IDruckTemplateEngineConfig DruckConfig { get; set; }


    ILicenseModule GetModuleByToken(string screenToken);
    void RegisterConfigsInContainer(IAtriumContainerBuilder builder);
    /// <summary>
    /// The constraint limits T to BaseLicenseFeatureConfig or its subclasses.
    /// </summary>
    T GetFeatureConfig<T>() where T : BaseLicenseFeatureConfig;
    bool HasToken(string token);
}
