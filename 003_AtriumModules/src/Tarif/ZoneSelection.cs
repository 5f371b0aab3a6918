/*
 * Holds a zone for selection lists and displays its name. The zone number is a string here.
 */
using System;

namespace Atrium.Modules.Tarif;

public sealed class ZoneSelection
{
	public int ZoneId { get; set; }
	
	public string Nummer { get; set; }
	
	public string Bezeichnung { get; set; }
	
	public DateTime?  GueltigAb { get; set; }
	
	public DateTime?  GueltigBis { get; set; }
	
	public override string ToString()
	{
		return Bezeichnung;
	}
}
