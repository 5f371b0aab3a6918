using Eos.Domain;
using Eos.Domain.Annotations;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Atrium.Modules.VertriebsSystem;

namespace Atrium.Modules.Tarif.PreisMatrix;

/// <summary>
/// Objekt zum Speichern in das Tarif.PreisMatrixGeschwisterstaffelung
/// </summary>
public sealed class PreisMatrixGeschwisterStaffelung : DbEntity<int>
{
    /// <summary>
    /// Version von welcher die Eigenheit der PreisMatrixGeschwisterstaffelung abhängt.
    /// </summary>
    public int VersionId { get; set; }
    
    /// <summary>
    /// Identifizierungsnummer der PreisMatrixGeschwisterstaffelung.
    /// </summary>
    public int PreisMatrixGeschwisterStaffelungId { get; set; }

    /// <summary>
    /// Bezeichnung der PreisMatrixGeschwisterstaffelung.
    /// </summary>
    [LocalizedRequired]
    [LocalizedStringLength(50, MinimumLength = 2), NoLeadingTrailingWhitespace]
    public string Bezeichnung { get; set; }
    
    /// <summary>
    /// Produktnummer für die die PreisMatrixGeschwisterstaffelung festgelegt wird.
    /// </summary>
    [LocalizedRequired]
    [Display(Name="Produktnummer")]
    [LocalizedRange(0, int.MaxValue)]
    public int ProduktNummer { get; set; }

    /// <summary>
    /// Kindstaffelung 1. / n. Kind
    /// </summary>
    [LocalizedRequired]
    [Display(Name="Kindstaffelung")]
    public KindStaffelung KindStaffelung { get; set; }
    
    /// <summary>
    /// Eigenanteil für dieses Produkt bei dieser Kindstaffelung.
    /// </summary>
    [LocalizedRequired]
    [Display(Name="Preis Eigenanteil in Eurocent")]
    [LocalizedRange(0, 999999)]
    public int EigenanteilInEuroCent { get; set; }
    
    /// <summary>
    /// Auswahleliste für die Produkte (zum anzeigen).
    /// </summary>
    public List<ProduktSelection> ProduktSelections { get; set; }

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
