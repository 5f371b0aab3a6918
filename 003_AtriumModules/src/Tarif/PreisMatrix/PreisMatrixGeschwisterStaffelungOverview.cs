using Eos.Domain;
using Atrium.Modules.VertriebsSystem;

namespace Atrium.Modules.Tarif.PreisMatrix;

/// <summary>
/// Read-only overview of a sibling discount entry, without validation attributes.
/// </summary>
public sealed class PreisMatrixGeschwisterStaffelungOverview : DbEntity<int>
{
    /// <summary>
    /// Identifizierungsnummer der PreisMatrixGeschwisterstaffelung.
    /// </summary>
    public int PreisMatrixGeschwisterStaffelungId { get; set; }
    
    /// <summary>
    /// Bezeichnung der PreisMatrixGeschwisterstaffelung.
    /// </summary>
    public string Bezeichnung { get; set; }
    
    /// <summary>
    /// Produktnummer für die die PreisMatrixGeschwisterstaffelung festgelegt wird.
    /// </summary>
    public int ProduktNummer { get; set; }

    /// <summary>
    /// Kindstaffelung 1. / n. Kind
    /// </summary>
    public KindStaffelung KindStaffelung { get; set; }
    
    /// <summary>
    /// Eigenanteil für dieses Produkt bei dieser Kindstaffelung.
    /// </summary>
    public int EigenanteilInEuroCent { get; set; }
    
    /// <summary>
    /// Gibt die PreisMatrixGeschwisterstaffelungId zurück.
    /// </summary>
    public override int GetId() 
    {
        return PreisMatrixGeschwisterStaffelungId;
    }

    /// <summary>
    /// Setzt die PreisMatrixGeschwisterstaffelungId.
    /// </summary>
    /// <param name="id"></param>
    public override void SetId(int id) 
    {
        PreisMatrixGeschwisterStaffelungId = id;
    }
}
