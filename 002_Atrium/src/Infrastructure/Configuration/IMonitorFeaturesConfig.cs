/*
 * Holds settings for what a monitor view shows or enables: one string and 25 boolean flags, all
 * readable and writable. Because it derives from ICloner<IMonitorFeaturesConfig>, every
 * implementation must also provide cloning typed as this same interface.
 */
using Atrium.License;
using Eos;

namespace Atrium.Infrastructure.Configuration
{
    public interface IMonitorFeaturesConfig : ICloner<IMonitorFeaturesConfig>
    {
        /// <summary>
        /// This is the only string member; every other property in the interface is a bool.
        /// </summary>
        string LastUserColumnHeader { get; set; }

        bool LastUserEnabled { get; set; }

        bool MandantSpecificFilesEnabled { get; set; }

        bool SamsStatusCheckEnabled { get; set; }

        bool SamsVerfallDatumEnabled { get; set; }

        bool SystemMonitorVisible { get; set; }

        bool TerminalAktivEnabled { get; set; }

        bool TerminalDetailsVisible { get; set; }

        bool TerminalWartungEnabled { get; set; }

        bool TerminalInfoEnabled { get; set; }

        bool TerminalLogEnabled { get; set; }

        bool TerminalSamEnabled { get; set; }

        bool TerminalSchichtEnabled { get; set; }

        bool TerminalSettingsEnabled { get; set; }

        bool TerminalStandortEnabled { get; set; }

        bool TerminalTelefonNummerEnabled { get; set; }

        bool TerminalDruckerSerienNummerEnabled { get; set; }

        bool TerminalZvtNummerEnabled { get; set; }

        bool TerminalTifEnabled { get; set; }

        bool UserSpecificFilesEnabled { get; set; }

        bool LastUserAliasName { get; set; }

        bool LastUserHaltestelleStandort { get; set; }

        bool ZwangsabmeldungVisible { get; set; }

        bool TerminalByteLengthEnabled { get; set; }

        bool TerminalBytePerSecondEnabled { get; set; }

        bool LastSchichtUpdateDatumEnabled { get; set; }
    }
}
