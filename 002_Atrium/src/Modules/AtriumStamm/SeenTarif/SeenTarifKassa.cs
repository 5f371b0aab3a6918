using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Atrium.Infrastructure.Database;
using Eos.Domain.Annotations;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm.SeenTarif;

/// <inheritdoc />
[Serializable]
[SuppressMessage("Performance", "CA1819:Eigenschaften dürfen keine Arrays zurückgeben")]
public class SeenTarifKassa : DbEntity
{
	/// <summary>
	/// Mandant der Kassennummer.
	/// </summary>
	[Display(Name = "")]
	[LocalizedRequired, LocalizedRange(1, 2000000000)]
	public int MandantId { get; set; }

	/// <summary>
	/// Aktuelle Status.
	/// </summary>
	[Display(Name = "Status"), LocalizedRequired, LocalizedStringLength(255)]
	public string Status { get; set; }

	/// <summary>
	/// Interne Kassa-Nummer.
	/// </summary>
	[Display(Name = "Kassanummer"), LocalizedRequired, LocalizedRange(1, 2000000000)]
	public int KassaId { get; set; }

	/// <summary>
	/// Bezeichnung der Kassa.
	/// </summary>
	[Display(Name = "Kassaname"), LocalizedStringLength(255)]
	public string? KassenName { get; set; }

	/// <summary>
	/// Name des Computers.
	/// </summary>
	[Display(Name = "Computername"), LocalizedStringLength(255)]
	public string? ComputerName { get; set; }

	/// <summary>
	/// Terminalart.
	/// </summary>
	[LocalizedRequired, Display(Name = "Terminalart"), LocalizedStringLength(255)]
	public string TerminalArt { get; set; }

	/// <summary>
	/// Kartenterminal-Identifier.
	/// </summary>
	[Display(Name = "Terminal ID"), LocalizedStringLength(255)]
	public string? KartenterminalIdentifier { get; set; }

	/// <summary>
	/// Standort der Kassa.
	/// </summary>
	[Display(Name = "Standort"), LocalizedRequired, LocalizedStringLength(255)]
	public string Standort { get; set; }

	/// <summary>
	/// Kassenkreisbezeichnung (readonly).
	/// </summary>
	public string? KassenKreis { get; set; }

	/// <summary>
	/// Sortierungsbezeichnung (readonly).
	/// </summary>
	public string? Sortierung { get; set; }

	/// <summary>
	/// Nummer des Kassenkreises.
	/// </summary>
	public int? KassenKreisId { get; set; }

	/// <summary>
	/// Nummer des Sortierungsprofils.
	/// </summary>
	public int? SortierungId { get; set; }

	/// <summary>
	/// Terminal-IP.
	/// </summary>
	[Display(Name = "Terminal IP"), LocalizedStringLength(40)]
	public string? TerminalIp { get; set; }

	/// <summary>
	/// Selektion der SeenTarifKassenkreise.
	/// </summary>
	public List<SeenTarifKassenKreisSelection>? SeenTarifKassenKreisSelections { get; set; }

	/// <summary>
	/// Selektion der SeenTarifKassaSortierungen.
	/// </summary>
	public List<SeenTarifKassaSortierungSelection>? SeenTarifKassaSortierungSelections { get; set; }

	/// <summary>
	/// Selektion der Länder ($KA_LAND).
	/// </summary>
	public List<AtrLandSelection>? AtrLandSelections { get; set; }

	/// <summary>
	/// Straße.
	/// </summary>
	[LocalizedStringLength(60)]
	public string? Strasse { get; set; }

	/// <summary>
	/// PLZ of City.
	/// </summary>
	[LocalizedRange(0, 999999999)]
	public string? Plz { get; set; }

	/// <summary>
	/// Ort.
	/// </summary>
	[LocalizedStringLength(62)]
	public string? Ort { get; set; }

	/// <summary>
	/// Land.
	/// </summary>
	[LocalizedStringLength(3)]
	public string? Land { get; set; }

	/// <summary>
	/// Ob die Kassa nach der Kassensicherungsverordnung registriert ist.
	/// </summary>
	public bool IstKassenSicherungsVerordnungRegistriert { get; set; }
}
