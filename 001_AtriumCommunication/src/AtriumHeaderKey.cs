namespace Atrium.Communication
{
    using System.ComponentModel;

    /// <summary>
    /// Possible header keys.
    /// </summary>
    public enum AtriumHeaderKey
    {
        /// <summary>
        /// The user name.
        /// </summary>
        [Description("UserName")]
        UserName,

        /// <summary>
        /// The password.
        /// </summary>
        [Description("Password")]
        Password,

        /// <summary>
        /// The new password.
        /// </summary>
        [Description("NewPassword")]
        NewPassword,

        /// <summary>
        /// The mandanten identifier.
        /// </summary>
        [Description("MandantId")]
        MandantId,

        /// <summary>
        /// The verfahren identifier.
        /// </summary>
        [Description("VerfahrenId")]
        VerfahrenId,

        /// <summary>
        /// The description (field name is german for historic reasons).
        /// </summary>
        [Description("Bezeichnung")]
        Bezeichnung,

        /// <summary>
        /// The favorite list identifier.
        /// </summary>
        [Description("FavoritenlistenId")]
        FavoritenlistenId,

        /// <summary>
        /// The api.
        /// </summary>
        [Description("Api")]
        Api,

        /// <summary>
        /// The computer name.
        /// </summary>
        [Description("ComputerName")]
        ComputerName,

        /// <summary>
        /// The encoding.
        /// </summary>
        [Description("Encoding")]
        Encoding,

        /// <summary>
        /// The x correlation identifier.
        /// </summary>
        [Description("X-Correlation-ID")]
        XCorrelationId,

        /// <summary>
        /// The authentication type.
        /// </summary>
        [Description("AuthenticationType")]
        AuthenticationType,

        /// <summary>
        /// The flag to clarify weather the username is an id or real name.
        /// </summary>
        [Description("UserNameIsId")]
        UserNameIsId,

        /// <summary>
        /// The registry key.
        /// </summary>
        [Description("RegistryKey")]
        RegistryKey,

        /// <summary>
        /// The serial.
        /// </summary>
        [Description("Serial")]
        Serial,

        /// <summary>
        /// The wap identifier.
        /// </summary>
        [Description("WapId")]
        WapId,

        /// <summary>
        /// The account name.
        /// </summary>
        [Description("AccountName")]
        AccountName,

        /// <summary>
        /// The mettatyp.
        /// </summary>
        [Description("MtTyp")]
        MtTyp,

        /// <summary>
        /// The mettarevision.
        /// </summary>
        [Description("MtRevision")]
        MtRevision,

        /// <summary>
        /// The mkb version
        /// </summary>
        [Description("MkbVersion")]
        MkbVersion,

        /// <summary>
        /// The Archive Request RequestTime
        /// </summary>
        [Description("Time")]
        Time,

        /// <summary>
        /// The filename for the request.
        /// </summary>
        [Description("File")]
        File,

        /// <summary>
        /// The request name.
        /// </summary>
        [Description("Request")]
        Request,

        /// <summary>
        /// The software version including build number, revision, and type of build.
        /// </summary>
        [Description("Software-Version")]
        SoftwareVersion,

        /// <summary>
        /// Version of the MT calling a task
        /// </summary>
        [Description("MTVERSION")]
        MTVERSION,

        /// <summary>
        /// The host
        /// </summary>
        [Description("Host")]
        Host,

        /// <summary>
        /// The ip integer
        /// </summary>
        [Description("IP")]
        IP,

        /// <summary>
        /// The request source
        /// </summary>
        [Description("RequestSource")]
        RequestSource,

        /// <summary>
        /// The upload type
        /// </summary>
        [Description("UploadType")]
        UploadType,

        /// <summary>
        /// The header encoding
        /// </summary>
        [Description("HeaderEncoding")]
        HeaderEncoding,
    }
}
