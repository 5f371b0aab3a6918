/*
 * Stores one Kassenkreis of a Mandant. The validation attributes require an id from 1 to
 * 2,000,000,000, a name of 1 to 50 characters and a status of exactly one character. MandantId
 * carries no check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Atrium.Infrastructure.Database;
using Eos.Domain.Annotations;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm.SeenTarif;

/// <inheritdoc />
[Serializable]
[SuppressMessage("Performance", "CA1819:Eigenschaften dürfen keine Arrays zurückgeben")]
public sealed class SeenTarifKassenKreis : DbEntity
{
	/// <summary>
	/// Mandant of the kassenkreis.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Nummer des Kassenkreis.
	/// </summary>
	[Display(Name = "Kassenkreisnummer"), LocalizedRequired, LocalizedRange(1, 2000000000)]
	public int KassenKreisId { get; set; }

	/// <summary>
	/// Bezeichnung des Kassenkreises.
	/// </summary>
	[Display(Name = "Kassenkreisname"), LocalizedRequired, LocalizedStringLength(50, MinimumLength = 1)]
	public string KassenKreisName { get; set; }

	/// <summary>
	/// Kassenkreis-Status.
	/// </summary>
	[Display(Name = "Status"), LocalizedRequired, LocalizedStringLength(1, MinimumLength = 1)]
	public string Status { get; set; }

	/// <inheritdoc />
	public override string ToString()
	{
		// Gives a log key such as "SeenTarifKassenKreis; ID=7; MandantId=1;" and leaves out the
		// name and status.
		return $"{GetType().Name}; ID={KassenKreisId}; MandantId={MandantId};";
	}
}
