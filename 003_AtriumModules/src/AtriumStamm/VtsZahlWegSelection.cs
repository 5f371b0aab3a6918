namespace Atrium.Modules.AtriumStamm;

/// <summary>
///     Liste für ZahlWeg Listbox Auswahl
/// </summary>
public sealed class VtsZahlWegSelection : CodeLongTextEntity<string>
{
    /// <summary>
    ///     Buchungs-Kreis ID (obsolet)
    /// </summary>
    public int BuchungsKreisId { get; set; }
}
