using Atrium.Infrastructure.Database;
namespace Atrium.Modules.DokumentenArchiv
{
    /// <summary>
    /// Schlüssel einer Datei im Dokumentenarchiv.
    /// </summary>
    public sealed class DokumentKey
    {
        /// <summary>
        /// Mandantennummer
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Dokumentennummer
        /// </summary>
        public int DokumentId { get; set; }

        /// <summary>
        /// This paremeterless constructor ensures the class can be deserialized
        /// </summary>
        public DokumentKey() { }

        /// <summary>
        /// Eigentlicher Konstruktor für den Einsatz
        /// </summary>
        /// <param name="mandantId">Mandantennummer</param>
        /// <param name="dokumentId">Dokumentennummer</param>
        public DokumentKey(int mandantId, int dokumentId)
        {
            // Both values are stored as given, with no range checks.
            this.MandantId = mandantId;
            this.DokumentId = dokumentId;
        }

        /// <summary>
        /// Human-readable form such as "Dokument 5 von Mandant 1", meant for messages and logs.
        /// </summary>
        public override string ToString()
        {
            return $"Dokument {DokumentId} von Mandant {MandantId}";
        }
    }
}
