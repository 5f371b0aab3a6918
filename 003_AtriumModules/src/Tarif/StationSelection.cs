/*
 * Holds a station for selection lists. ToString joins number and name with a hyphen, for example
 * 12 and "Markt" give "12-Markt".
 */
using System;

namespace Atrium.Modules.Tarif;

public sealed class StationSelection
{
	public int StationId { get; set; }
	
	public int Nummer { get; set; }
	
	public string Bezeichnung { get; set; }
	
	public DateTime?  GueltigAb { get; set; }
	
	public DateTime?  GueltigBis { get; set; }
	
	public override string ToString()
	{
		return $"{Nummer}-{Bezeichnung}";
	}
}
