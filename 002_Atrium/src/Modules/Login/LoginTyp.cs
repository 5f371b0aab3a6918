namespace Atrium.Modules.Login
{
    /// <summary>
    /// AtriumRequest is 0 and Hardcoded is 1; Ntlm jumps to 3, which leaves 2 unused, and Offline
    /// and None follow as 4 and 5.
    /// </summary>
    public enum LoginTyp
    {
        /// <summary>
        /// WebService Dialog navigiert zu AtriumLoginAnfrage Formular 
        /// (WebService)
        /// </summary>
        AtriumRequest,

        /// <summary>
        /// WebService geht über NTLM zum freigegebenen Server
        /// Nur für UnitTests
        /// (Atrium Anwendung)
        /// </summary>
        Hardcoded,

        /// <summary>
        /// WebService über NTLM
        /// (Atrium Anwendung)
        /// </summary>
        Ntlm = 3,

        /// <summary>
        /// Datenbasis im lokalen Cache abgelegt, deshalb greift man im Login-Ablauf auf lokales Directory zu, 
        /// anstatt die webservice uri zu verwenden.
        /// (Atrium Anwendung)
        /// </summary>
        Offline,

        /// <summary>
        /// Marked as the empty-string case. With a value of 5 it is not the default value of the
        /// enum.
        /// </summary>
        None,  // Leerstring

    }
}
