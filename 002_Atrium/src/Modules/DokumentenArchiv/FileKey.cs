using MessagePack;
using Eos.Domain;

namespace Atrium.Modules.DokumentenArchiv
{
    /// <summary>
    /// Schlüssel einer Datei im Dokumentenarchiv.
    /// </summary>
    [MessagePackObject]
    public sealed class FileKey
    {
        /// <summary>
        /// Gibt die Mandantnr. der Datei an.
        /// </summary>
        [Key(0)]
        public int MandantId { get; set; }

        /// <summary>
        /// Gibt die Dateinr. an.
        /// </summary>
        [Key(1)]
        public int FileId { get; set; }

        /// <summary>
        /// Gibt den Revisionsstand der Datei an.
        /// </summary>
        [Key(2)]
        public int Revision { get; set; }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="FileKey"/>.
        /// </summary>
        public FileKey()
        {
        }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="FileKey"/> initialisiert mit <paramref name="mandantId"/>, <paramref name="fileId"/> und <paramref name="revision"/>.
        /// </summary>
        /// <param name="mandantId">Gibt die Mandantnr. der Datei an.</param>
        /// <param name="fileId">Gibt die Dateinr. an.</param>
        /// <param name="revision">Gibt den Revisionsstand der Datei an.</param>
        public FileKey(int mandantId, int fileId, int revision)
        {
            // The values are not validated; DokumentFile.FileKey passes -1 as the file number
            // while no Id is set yet.
            MandantId = mandantId;
            FileId = fileId;
            Revision = revision;
        }
    }
}
