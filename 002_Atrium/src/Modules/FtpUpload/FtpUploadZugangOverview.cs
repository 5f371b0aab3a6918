using System;

namespace Atrium.Modules.FtpUpload
{
    /// <summary>
    /// Die FtpZugang Übersichts Klasse
    /// </summary>
    public sealed class FtpUploadZugangOverview : DbEntity
    {
        /// <summary>
        /// Ruft die ID für den FTP Zugang ab oder legt diese fest.
        /// </summary>
        /// <value>ID</value>
        public Int32 FtpZugangId { get; set; }

        /// <summary>
        /// Ruft die Bezeichnung ab oder legt diese fest.
        /// </summary>
        /// <value>Bezeichnung</value>
        public String Bezeichnung { get; set; }
    }
}
