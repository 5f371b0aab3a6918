/*
 * Defines a row of Taetigkeit detail values, a filter for the detail evaluation, and the master
 * data lists that supply its choices. Each row decides its own visibility from exact string
 * matches on SubTyp and EingabeFeldBezeichnung. The filter's full constructor checks the date
 * window and both lists, while the parameterless one skips every check and leaves both lists null.
 */
using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.WL;

namespace Atrium.Modules.Berichte.Wl.TaetigkeitenDetailAbfrage;

public sealed class TaetigkeitenDetail
{
    public Guid DynamischeTaetigkeitId { get; set; }

    public Guid TaetigkeitId { get; set; }

    public string? EingabeFeldBezeichnung { get; set; }

    public DateTime? Start { get; set; }

    public DateTime? End { get; set; }

    public string? TypBezeichnung { get; set; }

    public int TypId { get; set; }

    public string? Wert { get; set; }

    public string? SubTyp { get; set; }

    public string? Bezeichnung { get; set; }

    public int EingabefeldId { get; set; }

    /// <summary>
    /// Only the exact, case-sensitive SubTyp "RBLNummer" is hidden; null or any other value is
    /// visible.
    /// </summary>
    public bool IsVisibleSubTyp() => SubTyp == "RBLNummer" ? false : true;

    /// <summary>
    /// Three field names are hidden by exact match; every other name, including null, stays
    /// visible.
    /// </summary>
    public bool IsVisibleAufgabe() =>
        EingabeFeldBezeichnung switch
        {
            "Kontrollanzahl" => false,
            "KontrollArt" => false,
            "JahreskartenAbfrage" => false,
            _ => true
        };
}

public sealed class TaetigkeitenDetailauswertungFilterContext
{
    public DateTime Von { get; set; }

    public DateTime Bis { get; set; }

    public List<WlDienstStelle>? Dienststellen { get; set; }

    public List<int>? TaetigkeitenIds { get; set; }

    #region Construction
    public TaetigkeitenDetailauswertungFilterContext(
        DateTime vonDatum,
        DateTime bisDatum,
        List<WlDienstStelle> dienststellens,
        List<int> taetigkeitenIds
        )
    {
        // The window moves with today's date: Von must be later than the same day two years back,
        // Bis earlier than the same day two years ahead; the order of Von and Bis is not checked.
        Eos.Diagnostics.Assert.That(vonDatum > DateTime.Today.AddYears(-2).Date, "Datum liegt außerhalb der erlaubten Range");
        Eos.Diagnostics.Assert.That(bisDatum < DateTime.Today.AddYears(2).Date, "Datum liegt außerhalb der erlaubten Range");
        Eos.Diagnostics.Assert.NotNull(dienststellens, nameof(dienststellens));
        Eos.Diagnostics.Assert.NotNull(taetigkeitenIds, nameof(taetigkeitenIds));

        Von = vonDatum;
        Bis = bisDatum;
        Dienststellen = dienststellens;
        TaetigkeitenIds = taetigkeitenIds;
    }

    public TaetigkeitenDetailauswertungFilterContext() { }

    #endregion Construction
}

public sealed class TaetigkeitenDetailauswertungStammdaten
{
    public List<Taetigkeit> Taetigkeiten { get; set; }

    public List<WlDienstStelle>? Dienststellen { get; set; }

    public TaetigkeitenDetailauswertungStammdaten()
    {
        Taetigkeiten = new List<Taetigkeit>();
        Dienststellen = new List<WlDienstStelle>();
    }
}
