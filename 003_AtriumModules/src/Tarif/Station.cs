/*
 * Describes a station in a tariff version, with number, name, zone, address, GPS position,
 * validity period and external identifiers. Its attributes enforce ranges, lengths, a GPS pattern
 * and a GueltigAb that is no later than GueltigBis.
 */
using System;
using Eos.Domain;
using System.ComponentModel.DataAnnotations;
using Eos.Domain.Annotations;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Atrium.Modules.Tarif;

public sealed class Station : DbEntity<int>
{
	public override int GetId()
	{
		return StationId;
	}

	public override void SetId(int id)
	{
		StationId = id;
	}
	
	public int StationId { get; set; }

	public int VersionId { get; set; }

	/// <summary>
	/// The station number must be between 1 and 2,000,000,000.
	/// </summary>
	[LocalizedRequired]
	[LocalizedRange(1, 2000000000)]
	[Display(Name = "Station Nr.")]
	public int Nummer { get; set; }

	[LocalizedRequired]
	[LocalizedStringLength(30, MinimumLength = 2), NoLeadingTrailingWhitespace]
	[Display(Name = "Name")]
	public string Bezeichnung { get; set; }

	[LocalizedRequired]
	[Display(Name = "Zone")]
	public int ZoneId { get; set; }

	/// <summary>
	/// Ort has length limits but no required attribute.
	/// </summary>
	[LocalizedStringLength(30, MinimumLength = 2), NoLeadingTrailingWhitespace]
	[Display(Name = "Ort")]
	public string Ort { get; set; }

	[LocalizedStringLength(10), NoLeadingTrailingWhitespace]
	[Display(Name = "PLZ")]
	public string Plz { get; set; }

	[LocalizedStringLength(50), NoLeadingTrailingWhitespace]
	[Display(Name = "Strasse")]
	public string Strasse { get; set; }

	[LocalizedStringLength(10), NoLeadingTrailingWhitespace]
	[Display(Name = "Haus Nr.")]
	public string HausNr { get; set; }

	/// <summary>
	/// The pattern needs 1–2 digits, a dot and 1–6 digits, then a comma and the same again.
	/// "51.464462,6.857218" passes, but "-33.1,151.2" fails because the pattern allows no sign and
	/// no three-digit longitude.
	/// </summary>
	[Regex("^\\d{1,2}\\.\\d{1,6},\\d{1,2}\\.\\d{1,6}$", "Das Feld muss eine gültige GPS LAT,LON sein (z.B. 51.464462,6.857218).", RegexOptions.None)]
	[NoLeadingTrailingWhitespace]
	[Display(Name = "GPS")]
	public string Gps { get; set; }
	
	[LessThanOrEqualTo("GueltigBis")]
	[Display(Name = "Gültig von")]
	public DateTime? GueltigAb { get; set; }
    
	[GreaterThanOrEqualTo("GueltigAb")]
	[Display(Name = "Gültig bis")]
	public DateTime? GueltigBis { get; set; }

	/// <summary>
	/// May be null. When it is set, it must lie between 0 and 999,999,999.
	/// </summary>
	[Display(Name = "Kooperationsraum Nr.")]
	[NullableIntRange(0, 999999999)]
	public int? KooperationsraumNummer { get; set; }

	[Display(Name = "DHID")]
	[LocalizedStringLength(100), NoLeadingTrailingWhitespace]
	public string DHID { get; set; }

	[LocalizedStringLength(100), NoLeadingTrailingWhitespace]
	[Display(Name = "Externe Referenznummer")]
	public string ExterneReferenzNummer { get; set; }
	
	/// <summary>
	/// Holds the zones offered for selection and is not validated.
	/// </summary>
	public List<ZoneSelection> ZoneSelections { get; set; }
	
	public override string ToString()
	{
		return $"{StationId} - {Bezeichnung}";
	}
}
