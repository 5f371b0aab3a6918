/*
 * Holds license feature settings. FeatureValue answers a lookup by key and falls back to a default
 * fixed at construction for any key it does not hold. DtvFeatureConfig and
 * AtriumWebMonitorFeaturesConfig are bool and string settings on top of BaseLicenseFeatureConfig.
 * Each of them registers ServiceAnswer<AtriumLicense> and AtriumLicense as extra XML serializer
 * types against its own runtime type. The monitor config can also produce an independent copy of
 * itself.
 */
using Atrium.License;
using Eos.Storage;
using System.Xml.Serialization;

namespace Atrium.Infrastructure.Configuration
{
    /// <summary>
    /// Keyed lookup with a fallback: only keys present in Values override the default.
    /// </summary>
    public class FeatureValue<TTyp, TDataType>
        where TTyp : notnull
    {
        /// <summary>
        /// Set once in the constructor and returned for every key that Values does not contain.
        /// </summary>
        private readonly TDataType defaultValue;

        /// <summary>
        /// Replaceable as a whole, so a caller may swap in a dictionary with its own key comparer.
        /// </summary>
        public IDictionary<TTyp, TDataType> Values { get; set; } = new Dictionary<TTyp, TDataType>();

        public FeatureValue(TDataType defaultValue)
        {
            this.defaultValue = defaultValue;
        }

        /// <summary>
        /// Example: with default false and Values holding {A: true}, GetFeature(A) returns true and
        /// GetFeature(B) returns false.
        /// </summary>
        public TDataType GetFeature(TTyp typ)
        {
            if (Values.TryGetValue(typ, out var value))
            {
                return value;
            }

            return defaultValue;
        }
    }

    /// <summary>
    /// Plain settings; the bools start false and the strings start null until set or deserialized.
    /// </summary>
    public sealed class DtvFeatureConfig : BaseLicenseFeatureConfig, IDtvFeatureConfig
    {
        public bool DtvIcaVerwenden { get; set; }
        public string ProjektFileName { get; set; }
        public bool SubDTVDatenMitExportieren { get; set; }

        public string DienststellenNummer { get; set; }

        public string Schalter { get; set; }

        public bool UsePreFileNameNotification { get; set; }
        /// <summary>
        /// Registers the two license types against this config's own type, so a serializer that
        /// handles this config also knows those types.
        /// </summary>
        public override void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register)
        {
            register.RegisterExtraType(typeof(ServiceAnswer<AtriumLicense>), GetType());
            register.RegisterExtraType(typeof(AtriumLicense), GetType());
        }
    }

    public sealed class AtriumWebMonitorFeaturesConfig : BaseLicenseFeatureConfig, IMonitorFeaturesConfig, Eos.ICloner<IMonitorFeaturesConfig>
    {
        public bool LastUserEnabled { get; set; }

        /// <summary>
        /// Unlike most flags in this class, this one starts true; TerminalWartungEnabled is the
        /// only other flag that defaults to true.
        /// </summary>
        public bool SamsStatusCheckEnabled { get; set; } = true;
        public string? LastUserColumnHeader { get; set; }

        public bool MandantSpecificFilesEnabled { get; set; }

        public bool UserSpecificFilesEnabled { get; set; }

        public bool TerminalAktivEnabled { get; set; }

        public bool TerminalSchichtEnabled { get; set; }

        public bool TerminalByteLengthEnabled { get; set; }

        public bool TerminalBytePerSecondEnabled { get; set; }

        public bool TerminalStandortEnabled { get; set; }

        public bool TerminalTelefonNummerEnabled { get; set; }

        public bool TerminalDruckerSerienNummerEnabled { get; set; }

        public bool TerminalZvtNummerEnabled { get; set; }

        public bool SamsVerfallDatumEnabled { get; set; }

        public bool TerminalInfoEnabled { get; set; }

        public bool TerminalSettingsEnabled { get; set; }

        public bool TerminalLogEnabled { get; set; }

        public bool TerminalSamEnabled { get; set; }

        public bool TerminalTifEnabled { get; set; }

        public bool TerminalWartungEnabled { get; set; } = true;

        public bool SystemMonitorVisible { get; set; }

        public bool TerminalDetailsVisible { get; set; }

        public bool LastUserAliasName { get; set; }

        public bool LastUserHaltestelleStandort { get; set; }

        public bool ZwangsabmeldungVisible { get; set; }

        public bool LastSchichtUpdateDatumEnabled { get; set; }

        /// <summary>
        /// Returns a copy of this config with every flag and the column header copied.
        /// </summary>
        public IMonitorFeaturesConfig DeepClone()
        {
            // Every property must be listed in this initializer. A property missing here would
            // come back at its default in the clone, which is true for the two flags initialised
            // to true. All members are bools or a string, so copying the values is enough for an
            // independent copy.
            return new AtriumWebMonitorFeaturesConfig()
            {
                LastUserColumnHeader = LastUserColumnHeader,
                LastUserEnabled = LastUserEnabled,
                LastUserAliasName = LastUserAliasName,
                LastUserHaltestelleStandort = LastUserHaltestelleStandort,
                MandantSpecificFilesEnabled = MandantSpecificFilesEnabled,
                SamsStatusCheckEnabled = SamsStatusCheckEnabled,
                SamsVerfallDatumEnabled = SamsVerfallDatumEnabled,
                SystemMonitorVisible = SystemMonitorVisible,
                TerminalAktivEnabled = TerminalAktivEnabled,
                TerminalDetailsVisible = TerminalDetailsVisible,
                TerminalInfoEnabled = TerminalInfoEnabled,
                TerminalLogEnabled = TerminalLogEnabled,
                TerminalSamEnabled = TerminalSamEnabled,
                TerminalSchichtEnabled = TerminalSchichtEnabled,
                TerminalByteLengthEnabled = TerminalByteLengthEnabled,
                TerminalBytePerSecondEnabled = TerminalBytePerSecondEnabled,
                TerminalSettingsEnabled = TerminalSettingsEnabled,
                TerminalStandortEnabled = TerminalStandortEnabled,
                TerminalTelefonNummerEnabled = TerminalTelefonNummerEnabled,
                TerminalTifEnabled = TerminalTifEnabled,
                TerminalDruckerSerienNummerEnabled = TerminalDruckerSerienNummerEnabled,
                TerminalWartungEnabled = TerminalWartungEnabled,
                TerminalZvtNummerEnabled = TerminalZvtNummerEnabled,
                UserSpecificFilesEnabled = UserSpecificFilesEnabled,
                LastSchichtUpdateDatumEnabled = LastSchichtUpdateDatumEnabled,
                ZwangsabmeldungVisible = ZwangsabmeldungVisible,
            };
        }

        /// <summary>
        /// Same registration as DtvFeatureConfig, keyed by this class's own type.
        /// </summary>
        public override void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register)
        {
            register.RegisterExtraType(typeof(ServiceAnswer<AtriumLicense>), GetType());
            register.RegisterExtraType(typeof(AtriumLicense), GetType());
        }
    }
}
