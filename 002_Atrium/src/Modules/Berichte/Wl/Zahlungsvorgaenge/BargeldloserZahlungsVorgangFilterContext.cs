namespace Atrium.Modules.Berichte.Wl.Zahlungsvorgaenge;

public sealed class BargeldloserZahlungsVorgangFilterContext
{
    /// <summary>
    /// Initializes a new instance of the <see cref="BargeldloserZahlungsVorgangFilterContext"/> class.
    /// Übergabeparameter für Suche nach bargeldlosen ZahlungsVorgängen.
    /// </summary>
    public BargeldloserZahlungsVorgangFilterContext(
        DateTime vonDatum,
        DateTime bisDatum)
    {
        // Both bounds must lie within three years of today, and the check runs on the local date.
        // Example: on 2025-06-10, Von must be after 2022-06-10.
        Eos.Diagnostics.Assert.That(vonDatum > DateTime.Today.AddYears(-3).Date, "Datum liegt außerhalb der erlaubten Range");
        Eos.Diagnostics.Assert.That(bisDatum < DateTime.Today.AddYears(3).Date, "Datum liegt außerhalb der erlaubten Range");

        // The Von and Bis order is not checked here.
        this.Von = vonDatum;
        this.Bis = bisDatum;
    }

    /// <summary>
    ///  Needed for serialization.
    /// </summary>
    public BargeldloserZahlungsVorgangFilterContext()
    {
    }

    /// <summary>
    /// Gets or sets Von.
    /// </summary>
    public DateTime Von { get; set; }

    /// <summary>
    /// Gets or sets Bis.
    /// </summary>
    public DateTime Bis { get; set; }
}
