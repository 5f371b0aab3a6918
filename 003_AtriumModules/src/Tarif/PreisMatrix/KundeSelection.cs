using System.Collections.Generic;
using Atrium.Modules.VertriebsSystem;

namespace Atrium.Modules.Tarif.PreisMatrix;

/// <summary>
/// KundeSelection entspricht der Kundenauswahl innerhalb des Modules. 
/// Dieses Objekt dient dazu für die Selectauswahl im PreismatrixBearbeitungsView alle wichtigen Informationen zu übergeben. 
/// </summary>
public sealed class KundeSelection
{
    /// <summary>
    /// Kundenschlüssel zur Identifizierung des Kunden.
    /// </summary>
    public KundeKey Key { get; set; }
    
    /// <summary>
    /// Firmenname des Kunden.
    /// </summary>
    public string FirmenName { get; set; }
    
    /// <summary>
    /// Liste der Produktnummern die mit ihm verbunden sind.
    /// </summary>
    public List<int> VerbundeneKaProdukte { get; set; }

    /// <summary>
    /// Wandelt die KundenSelection in einen String in der Form "KundenNummer - Firmenname".
    /// </summary>
    /// <returns>"KundenNummer - Firmenname"</returns>
    public override string ToString()
    {
        // With a null key the text becomes " - Firmenname".
        return $"{Key?.KundenNummer} - {FirmenName}";
    }
}
