namespace Atrium.Modules.EmailVerteiler
{
    /// <summary>
    /// Konstantendeklaration
    /// </summary>
    public static class EmailVerteilerConstants
    {
        /// <summary>
        /// Hostname für Emailverteiler
        /// </summary>
        public const string HostName = "EmailVerteilerMenuScreenViewModel";

        /// <summary>
        /// Dokumenten-Vorlagenart für Emailvorlagen
        /// </summary>
        public const string EmailTemplateArt = "EmailVorlage";
    }
}
