using System.Diagnostics.CodeAnalysis;
using Eos.Storage;
using Atrium.License;
using Atrium.Modules.Login;

namespace Atrium
{
    /// <summary>
    /// Konfiguration für Anmeldung.
    /// </summary>
    [SuppressMessage("Maintainability", "MAIN003: Type maintains its own instance")]
    public sealed class LoginFeatureConfig : BaseLicenseFeatureConfig, ILoginFeatureConfig
    {
        #region Properties

        /// <summary>
        /// Gibt den verwendeten LoginTyp an.
        /// </summary>
        public LoginTyp LoginTyp { get; set; }

        /// <summary>
        /// Im Standalone-Modus wird dieser Benutzer als Default angezeigt.
        /// </summary>
        public string DefaultLoginName { get; set; }

        /// <summary>
        /// Im Standalone-Modus wird dieses Passwort als Default angezeigt.
        /// </summary>
        public string DefaultPassword { get; set; }

        /// <summary>
        /// Gibt an, ob Mandanten verwendet werden.
        /// </summary>
        public bool UseMandanten { get; set; }

        /// <summary>
        /// Gibt an ob mehrere Mandanten gestattet sind. Ist das nicht der Fall, dann gelten alle Benutzer dem Default-Mandanten zugeordnet.
        /// </summary>
        public bool UseConfigMandanten { get; set; }

        /// <summary>
        /// Gibt den Default-Mandanten an.
        /// </summary>
        public Mandant DefaultMandant { get; set; }

        /// <summary>
        /// Soll beim Start eine Bildschirmkeyboard sichtbar sein?
        /// </summary>
        /// <returns>Ja/Nein entscheider.</returns>
        public bool ShowOnScreenKeyboardOnLogin { get; set; }

        /// <summary>
        /// Soll ein zusätzlicher Ausloggen Button im UI sichtbar sein?
        /// </summary>
        /// <returns>Ja/Nein entscheider.</returns>
        public bool UseExit { get; set; }

        /// <summary>
        /// Soll die Anmeldung über ein Addimat USB Kellnerschloss erfolgen?
        /// </summary>
        /// <returns>Ja/Nein entscheider.</returns>
        public bool UseAddimatUsbKellner { get; set; }

        #endregion Properties

        /// <summary>
        /// Extratypen müssen registiert sein, um sie serialisieren zu können.
        /// </summary>
        /// <param name="register">Registry.</param>
        public override void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register)
        {
            // The generic answer closed over AtriumLicense and the bare license type are both
            // registered, so XML serialization of this config can handle either. GetType() ties
            // the registration to the concrete config class.
            register.RegisterExtraType(typeof(ServiceAnswer<AtriumLicense>), GetType());
            register.RegisterExtraType(typeof(AtriumLicense), GetType());
        }
    }
}
