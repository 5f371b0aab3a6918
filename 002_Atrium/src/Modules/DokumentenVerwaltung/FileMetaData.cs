namespace Atrium.Modules.DokumentenVerwaltung {

    /// <summary>
    /// Meta-Daten einer Datei
    /// </summary>
    public sealed class FileMetaData {

        /// <summary>
        /// Describes a file without its content; the MD5 is held as a string.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Der Datei-Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gibt die Dateigröße zurück
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// Gibt den MD5-Hash zurück
        /// </summary>
        public string MD5 { get; set; }

    }
}
