using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Atrium.Infrastructure.Database;
using Eos.Domain.Annotations;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm.KsvSpezifisch;

/// <inheritdoc />
[Serializable]
[SuppressMessage("Performance", "CA1819:Eigenschaften dürfen keine Arrays zurückgeben")]
public class KsvKassaHwStammdaten : DbEntity
{
	/// <summary>
	/// Kassa Hardware Stammdaten ID.
	/// </summary>
	[Display(Name = "Gerätenummer")]
	public int KassaHwStammdatenId { get; set; }

	/// <summary>
	/// KassaHw-UUID.
	/// </summary>
	[LocalizedRequired, System.ComponentModel.DataAnnotations.StringLength(255)]
	[Display(Name = "KassaHwUuId")]
	public string KassaHwUuId { get; set; }

	/// <summary>
	/// Marke.
	/// </summary>
	[System.ComponentModel.DataAnnotations.StringLength(255)]
	[Display(Name = "Marke")]
	public string Marke { get; set; }

	/// <summary>
	/// Modell.
	/// </summary>
	[System.ComponentModel.DataAnnotations.StringLength(255)]
	[Display(Name = "Modell")]
	public string Modell { get; set; }

	/// <summary>
	/// Serien Nr.
	/// </summary>
	[System.ComponentModel.DataAnnotations.StringLength(255)]
	[Display(Name = "SerienNr")]
	public string SerienNr { get; set; }

	/// <summary>
	/// Basiswährung.
	/// </summary>
	[LocalizedRequired, System.ComponentModel.DataAnnotations.StringLength(255)]
	[Display(Name = "BasisWaehrungCode")]
	public string BasisWaehrungCode { get; set; }
}
