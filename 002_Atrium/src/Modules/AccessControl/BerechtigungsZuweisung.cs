using System.Collections.Generic;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// Eine Berechtigungszuweisung an eine UserGruppe.
/// </summary>
public sealed class BerechtigungsZuweisung
{
    /// <summary>
    /// Id der Gruppe.
    /// </summary>
    public int GruppeId { get; set; }
    /// <summary>
    /// Id der zuzuweisenden Berechtigungen.
    /// </summary>
    public List<int> Berechtigungen { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="BerechtigungsZuweisung"/> class.
    /// </summary>
    public BerechtigungsZuweisung()
    {
        // The list starts empty so that callers can add Ids without checking for null.
        Berechtigungen = new List<int>();
    }
}
