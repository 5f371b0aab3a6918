/*
 * Describes one stop in a line's course, tying a station to a line, a variant, a direction and a
 * position number, with an optional validity period.
 */
using System;
using System.Collections.Generic;
using Eos.Domain;
using System.ComponentModel.DataAnnotations;
using Eos.Domain.Annotations;

namespace Atrium.Modules.Tarif;

public sealed class Linienverlauf : DbEntity<int>
{
	public override int GetId()
	{
		return LinienverlaufId;
	}

	public override void SetId(int id)
	{
		LinienverlaufId = id;
	}

	public int LinienverlaufId { get; set; }
    
	public int VersionId { get; set; }
	
	public int LinieId { get; set; }
	
	[LocalizedRequired]
	[Display(Name = "Station")]
	public int StationId { get; set; }

	public int LinienvarianteId { get; set; }

	public int Richtung { get; set; }

	/// <summary>
	/// The position must lie between 1 and 999, both ends included.
	/// </summary>
	[LocalizedRequired]
	[LocalizedRange(1, 999), Display(Name = "Pos")]
	public int LaufNr { get; set; }
	
	[LessThanOrEqualTo("GueltigBis")]
	[Display(Name = "Gültig von")]
	public DateTime? GueltigAb { get; set; }
    
	[GreaterThanOrEqualTo("GueltigAb")]
	[Display(Name = "Gültig bis")]
	public DateTime? GueltigBis { get; set; }
	
	/// <summary>
	/// StationNr and StationBez have no validation attributes and are set separately from
	/// StationId.
	/// </summary>
	public int StationNr { get; set; }
	
	public string StationBez	 { get; set; }
	
	[LocalizedStringLength(100), NoLeadingTrailingWhitespace]
	[Display(Name = "Externe Referenznummer")]
	public string ExterneReferenzNummer { get; set; }
	
	public List<StationSelection> StationSelections { get; set; }
	
	/// <summary>
	/// Returns only the id, for example "42", without any station name.
	/// </summary>
	public override string ToString()
    {
        return $"{LinienverlaufId}";
    }
}
