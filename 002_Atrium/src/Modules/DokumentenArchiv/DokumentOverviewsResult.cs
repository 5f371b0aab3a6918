/*
 * Pairs a total document count with an array of overviews, fixed at MessagePack keys 0 and 1.
 */
using MessagePack;

namespace Atrium.Modules.DokumentenArchiv
{
    [MessagePackObject]
    public sealed class DokumentOverviewsResult
    {
        [Key(0)]
        public int GesamtAnzahlDokumente { get; set; }

        [Key(1)]
        public DokumentOverview[] DokumentOverviews { get; set; }

    }
}
