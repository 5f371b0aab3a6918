/*
 * Describes a line within a tariff version, with short and long names, a transport type, a
 * distance and an optional validity period. Its validation attributes set length limits and keep
 * GueltigAb no later than GueltigBis.
 */
using System;
using System.Collections.Generic;
using Eos.Domain;
using Eos.Domain.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.Tarif;

public sealed class Linie: DbEntity<int>
{
    public override int GetId() 
    {
        return LinieId;
    }

    public override void SetId(int id) 
    {
        LinieId = id;
    }
    public int LinieId { get; set; }
    
    public int VersionId { get; set; }
	
    /// <summary>
    /// The short name must have 2 to 10 characters and no leading or trailing whitespace.
    /// </summary>
    [LocalizedRequired]
    [LocalizedStringLength(10, MinimumLength = 2), NoLeadingTrailingWhitespace]
    [Display(Name = "Kurzname")]
    public string BezeichnungKurz { get; set; }

    [LocalizedRequired]
    [LocalizedStringLength(50, MinimumLength = 2), NoLeadingTrailingWhitespace]
    [Display(Name = "Name")]
    public string BezeichnungLang { get; set; }
	
    [LocalizedRequired]
    [Display(Name = "Verkehrsmittel")]
    public int VerkehrsmittelId { get; set; }

    /// <summary>
    /// Has no validation attributes, so any decimal is accepted here.
    /// </summary>
    public decimal StreckeKm { get; set; }
    
    [LocalizedStringLength(100), NoLeadingTrailingWhitespace]
    [Display(Name = "Netz Bezeichnung")]
    public string NetzBezeichnung { get; set; }     
    
    /// <summary>
    /// This attribute and the one on GueltigBis name the other property as a string, so renaming
    /// either property means updating both strings.
    /// </summary>
    [LessThanOrEqualTo("GueltigBis")]
    [Display(Name = "Gültig von")]
    public DateTime? GueltigAb { get; set; }
    
    [GreaterThanOrEqualTo("GueltigAb")]
    [Display(Name = "Gültig bis")]
    public DateTime? GueltigBis { get; set; }
    
    /// <summary>
    /// Holds the transport types offered for selection and is not validated.
    /// </summary>
    public List<VerkehrsmittelSelection> VerkehrsmittelSelections { get; set; }
    
    public override string ToString()
    {
        return $"{LinieId} - {BezeichnungLang}";
    }
}
