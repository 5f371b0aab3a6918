/*
 * Plain records for files stored per mandant: a full entry with metadata and state flags, a
 * key-plus-version delta, and a name, request and version triple held as strings.
 */
using Atrium.Modules.AccessControl;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Infrastructure
{
    public sealed class MtFileEntry
    {
        public global::Atrium.Modules.DokumentenArchiv.FileKey Key { get; set; }

        public DateTime Datum { get; set; }

        public string? Handler { get; set; }

        public int? FileSize { get; set; }

        public string? FileVersion { get; set; }

        public string Md5 { get; set; }

        public int? CountDownloads { get; set; }

        public int MandantId { get; set; }

        public int AccountId { get; set; }

        public bool Aktiv { get; set; }

        public bool Geaendert { get; set; }

        public DateTime? FileDatum { get; set; }

        /// <summary>
        /// Key starts as a new FileKey rather than left unset, unlike DeltaMtFileEntry, whose Key
        /// gets no initial value.
        /// </summary>
        public MtFileEntry()
        {
            Key = new global::Atrium.Modules.DokumentenArchiv.FileKey();
        }
    }

    public sealed class DeltaMtFileEntry
    {
        public global::Atrium.Modules.DokumentenArchiv.FileKey Key { get; set; }

        public int Version { get; set; }
    }

    /// <summary>
    /// All three members are strings, including Version, unlike the int Version of
    /// DeltaMtFileEntry.
    /// </summary>
    public sealed class MtFileVersionEntry
    {
        public string FileName { get; set; }
        public string Request { get; set; }
        public string Version { get; set; }
    }
}
