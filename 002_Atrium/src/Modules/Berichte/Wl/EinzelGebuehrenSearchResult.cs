namespace Atrium.Modules.Berichte.Wl;

/// <summary>
/// Ergebnis gefundener EinzelGebühren
/// </summary>
public sealed class EinzelGebuehrenSearchResult
{
    /// <summary>
    /// Die Nummer des Erlagscheins.
    /// </summary>
    public string ErlagscheinNummer { get; set; }

    /// <summary>
    /// Die Vorfallzeit der Gebühr .
    /// </summary>
    public DateTime VorfallZeit { get; set; }

    /// <summary>
    /// Der Vorname des Schuldigen.
    /// </summary>
    public string Vorname { get; set; }

    /// <summary>
    /// Der Nachname des Schuldigen .
    /// </summary>
    public string Nachname { get; set; }

    /// <summary>
    /// Das Geburtsdatum des Schuldigen.
    /// </summary>
    public DateTime? GeburtsDatum { get; set; }

    /// <summary>
    /// Gibt an ob der Erlagschein Storniert ist.
    /// </summary>
    public bool IsStorniert { get; set; }

    /// <summary>
    /// Gibt die Dienststellen ID an.
    /// </summary>
    public int DienststellenId { get; set; }

    /// <summary>
    /// Gibt an ob es sich um eine bargeldlose Strafe handelt.
    /// </summary>
    public bool IsBargeldlos { get; set; }
}
