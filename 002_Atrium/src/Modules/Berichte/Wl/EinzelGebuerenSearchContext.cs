/*
 * Holds search criteria for single fees: ErlagscheinNummer, a VorfallZeit range, Vorname, Nachname
 * and GeburtsDatum.
 */
namespace Atrium.Modules.Berichte.Wl;

public sealed class EinzelGebuerenSearchContext
{
    public string ErlagscheinNummer { get; set; }

    public DateTime? VorfallZeitVon { get; set; }

    public DateTime? VorfallZeitBis { get; set; }

    public string Vorname { get; set; }

    public string Nachname { get; set; }

    public DateTime? GeburtsDatum { get; set; }
}
