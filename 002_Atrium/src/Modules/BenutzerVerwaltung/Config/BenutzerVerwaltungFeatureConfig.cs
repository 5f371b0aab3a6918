/*
 * Holds the feature settings for user administration, with nested settings for users and for user
 * groups that start out as default instances. The explicit interface members hand those same
 * instances out through the interface and are skipped by XML serialization, so each nested config
 * is written once, through its public concrete property.
 */
namespace Atrium.Modules.BenutzerVerwaltung.Config
{
    using System.Xml.Serialization;
    using Atrium.License;
    using Eos.Storage;

    /// <summary>
    /// Feature-Konfiguration für die Benutzerverwaltung.
    /// </summary>
    public sealed class BenutzerVerwaltungFeatureConfig: BaseLicenseFeatureConfig, IBenutzerVerwaltungFeatureConfig
    {
        /// <summary>
        /// Default-Kontoverwaltungs-Requests aktiv. Standard = true.
        /// </summary>
        public bool DefaultAccountManagementRequestsAktiv { get; set; } = true;

        /// <inheritdoc />
        [XmlIgnore]
        IBenutzerGruppenFeatureConfig IBenutzerVerwaltungFeatureConfig.BenutzerGruppenFeatureConfig => BenutzerGruppenFeatureConfig;

        /// <inheritdoc />
        [XmlIgnore]
        IBenutzerFeatureConfig IBenutzerVerwaltungFeatureConfig.BenutzerFeatureConfig => BenutzerFeatureConfig;

        /// <summary>
        /// Benutzer-Features-Konfiguration.
        /// </summary>
        public BenutzerFeatureConfig BenutzerFeatureConfig { get; set; } = new BenutzerFeatureConfig();

        /// <summary>
        /// Benutzergruppen-Features-Konfiguration.
        /// </summary>
        public BenutzerGruppenFeatureConfig BenutzerGruppenFeatureConfig { get; set; } = new BenutzerGruppenFeatureConfig();

        /// <inheritdoc />
        public override void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register)
        {
            // Both license types are registered with GetType() as the second argument; since the
            // class is sealed, that is always this config type.
            register.RegisterExtraType(typeof(ServiceAnswer<AtriumLicense>), GetType());
            register.RegisterExtraType(typeof(AtriumLicense), GetType());
        }
    }
}
