/*
 * Holds report search criteria: a date range plus from/to ranges of Kassa and Verkaeufer strings.
 * The parameterless constructor leaves the four strings null despite their non-nullable type, so
 * it only suits code that fills the properties afterwards. The full constructor runs its string
 * checks before assigning anything.
 */
using Eos.Diagnostics;

namespace Atrium.Modules.Berichte.CYRIVO.UmsatzKassaVerkaeuferDatum;

public class UmsatzKassaverkaeuferDatumSearchContext
{
    /// <summary>
    /// Gets or sets the datum von.
    /// </summary>
    /// <value>
    /// The datum von.
    /// </value>
    public DateTime DatumVon { get; set; }
    
    /// <summary>
    /// Gets or sets the datum bis.
    /// </summary>
    /// <value>
    /// The datum bis.
    /// </value>
    public DateTime DatumBis { get; set; }

    public string KassaVon { get; set; } = null!;
    public string KassaBis { get; set; } = null!;

    public string VerkaeuferVon { get; set; } = null!;

    public string VerkaeuferBis { get; set; } = null!;

    public UmsatzKassaverkaeuferDatumSearchContext() { }

    public UmsatzKassaverkaeuferDatumSearchContext(
        DateTime datumVon,
        DateTime datumBis,
        string kassaVon,
        string kassaBis,
        string verkaeuferVon,
        string verkaeuferBis
        )
    {
        // Only the four strings are checked; the dates are stored as given, with no check that
        // DatumVon precedes DatumBis.
        Assert.NotNullOrEmpty(kassaVon, nameof(kassaVon));
        Assert.NotNullOrEmpty(kassaBis, nameof(kassaBis));
        Assert.NotNullOrEmpty(verkaeuferVon, nameof(verkaeuferVon));
        Assert.NotNullOrEmpty(verkaeuferBis, nameof(verkaeuferBis));


        DatumVon = datumVon;
        DatumBis = datumBis;
        KassaVon = kassaVon;
        KassaBis = kassaBis;
        VerkaeuferVon = verkaeuferVon;
        VerkaeuferBis = verkaeuferBis;
    }
}
