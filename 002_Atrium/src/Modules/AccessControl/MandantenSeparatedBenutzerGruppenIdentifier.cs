namespace Atrium.Modules.AccessControl;

/// <summary>
/// Eine Klasse, die die Identität einer BenutzerGruppe in einem Mandanten definiert.
/// </summary>
public sealed class MandantenSeparatedBenutzerGruppenIdentifier
{
    /// <summary>
    /// Die Bezeichnung der Gruppe.
    /// </summary>
    public string? GruppenBezeichnung { get; set; }
    /// <summary>
    /// Die Mandantenid
    /// </summary>
    public int MandantId { get; set; }

    /// <inheritdoc />
    public override string ToString()
    {
        // A null GruppenBezeichnung shows up as an empty string; this text is meant for log and
        // error messages.
        return $"Gruppe: {GruppenBezeichnung} Mandant: {MandantId}";
    }
}
