using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Atrium.Modules.Berichte.Wl.WissensCheck;

/// <summary>
/// Das Suchergebnis einer Wissenscheck Anwendung.
/// </summary>
public sealed class WissensCheckSearchResult
{
    /// <summary>
    /// Gets AbsolvierungsZeitRaumVonFriendlyDisplay.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public string AbsolvierungsZeitRaumVonFriendlyDisplay
    {
        // Date and time follow the current culture, with the German word "Uhr" added.
        get { return this.AbsolvierungsZeitRaumVon.ToString("dd.MM.yyyy HH:mm", CultureInfo.CurrentCulture) + " Uhr"; }
    }

    /// <summary>
    /// Gets AbsolvierungsZeitRaumBisFriendlyDisplay.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public string AbsolvierungsZeitRaumBisFriendlyDisplay
    {
        get { return this.AbsolvierungsZeitRaumBis.ToString("dd.MM.yyyy HH:mm", CultureInfo.CurrentCulture) + " Uhr"; }
    }

    /// <summary>
    /// Gets GestartetFriendlyDisplay.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public string GestartetFriendlyDisplay
    {
        get { return this.Gestartet.ToString("dd.MM.yyyy HH:mm", CultureInfo.CurrentCulture) + " Uhr"; }
    }

    /// <summary>
    /// Gets BeendetFriendlyDisplay.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public string BeendetFriendlyDisplay
    {
        get { return this.Beendet.ToString("dd.MM.yyyy HH:mm", CultureInfo.CurrentCulture) + " Uhr"; }
    }

    /// <summary>
    /// Gets BestandenFriendlyDisplay.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public string BestandenFriendlyDisplay
    {
        // Shown in German, as "Ja" or "Nein".
        get { return this.Bestanden ? "Ja" : "Nein"; }
    }

    /// <summary>
    /// Gets or sets DurchgefuehrtePruefungsId.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public Guid DurchgefuehrtePruefungsId { get; set; }

    /// <summary>
    /// Gets or sets FragenPaketId.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public int FragenPaketId { get; set; }

    /// <summary>
    /// Gets or sets PruefungsName.
    /// </summary>
    [Display(Name = "Titel")]
    public string PruefungsName { get; set; }

    /// <summary>
    /// Gets or sets InternerName.
    /// </summary>
    [Display(Name = "Interner Titel")]
    public string InternerName { get; set; }

    /// <summary>
    /// Gets Kategorie.
    /// </summary>
    public string Kategorie
    {
        // Throws if Kategorien was set to null after construction; an empty list gives an empty
        // string.
        get { return string.Join(", ", this.Kategorien); }
    }

    /// <summary>
    /// Gets or sets Kategorien.
    /// </summary>
    [Display(AutoGenerateField = false)]
    public List<string> Kategorien { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether Bestanden.
    /// </summary>
    public bool Bestanden { get; set; }

    /// <summary>
    /// Gets or sets DienstNummer.
    /// </summary>
    [Display(Name = "Dienstnummer")]
    public string DienstNummer { get; set; }

    /// <summary>
    /// Gets or sets Vorname.
    /// </summary>
    public string Vorname { get; set; }

    /// <summary>
    /// Gets or sets Nachname.
    /// </summary>
    public string Nachname { get; set; }

    /// <summary>
    /// Gets or sets HeimatDienststelle.
    /// </summary>
    [Display(Name = "Heimatdienststelle")]
    public string HeimatDienststelle { get; set; }

    /// <summary>
    /// Gets or sets Gestartet.
    /// </summary>
    public DateTime Gestartet { get; set; }

    /// <summary>
    /// Gets or sets Beendet.
    /// </summary>
    public DateTime Beendet { get; set; }

    /// <summary>
    /// Gets or sets DienststellenId.
    /// </summary>
    public int DienststellenId { get; set; }

    /// <summary>
    /// Gets Dauer.
    /// </summary>
    public string Dauer
    {
        get
        {
            // A Beendet earlier than Gestartet gives a negative span.
            var total = this.Beendet - this.Gestartet;
            // Whole days are dropped: 26 hours 5 minutes shows as "2h - 5min - 0sek". A negative
            // span gives negative parts.
            return total.Hours + "h - " + total.Minutes + "min - " + total.Seconds + "sek";
        }
    }

    /// <summary>
    /// Gets or sets AbsolvierungsZeitRaumVon.
    /// </summary>
    public DateTime AbsolvierungsZeitRaumVon { get; set; }

    /// <summary>
    /// Gets or sets AbsolvierungsZeitRaumBis.
    /// </summary>
    public DateTime AbsolvierungsZeitRaumBis { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="WissensCheckSearchResult"/> class.
    /// </summary>
    public WissensCheckSearchResult()
    {
        // Starts with an empty list so Kategorie can be read before any category is added.
        this.Kategorien = new List<string>();
    }
}
