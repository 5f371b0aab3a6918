/*
 * Mutable, XML-serialized settings for PasswordManager: the algorithm is an attribute and each
 * hasher setting is a repeated PasswordManagerSetting element. Converting from the read-only form
 * and deep-cloning both build new PasswordHashSetting objects, so changes to a copy never reach
 * the source.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Eos;
using Eos.Diagnostics;

namespace Atrium.Infrastructure.PasswordManagement;

/// <summary>
/// Settings for the PasswordManager
/// </summary>
public sealed class PasswordManagerSettings : ICloner<PasswordManagerSettings>
{
    [XmlAttribute]
    public PasswordHasherType Algorithm { get; set; }

    [XmlElement("PasswordManagerSetting")]
    public List<PasswordHashSetting> AlgorithmSpecificSettings { get; set; } = new();

    public static PasswordManagerSettings FromReadOnlySettings(ReadOnlyPasswordManagerSettings settings)
    {
        Assert.NotNull(settings, nameof(settings));

        // Each entry is rebuilt field by field, so the new list shares no objects with the
        // read-only settings.
        var copiedPasswordhashSettings = settings.AlgorithmSpecificSettings.Select(s => new PasswordHashSetting
        {
            Key = s.Key,
            Value = s.Value,
            ShouldCompareForRehash = s.ShouldCompareForRehash,
        }).ToList();

        return new()
        {
            Algorithm = settings.Algorithm,
            AlgorithmSpecificSettings = copiedPasswordhashSettings,
        };
    }

    public PasswordManagerSettings DeepClone() => new()
    {
        Algorithm = Algorithm,
        AlgorithmSpecificSettings = AlgorithmSpecificSettings.ConvertAll(s => s.DeepClone())
    };
}
