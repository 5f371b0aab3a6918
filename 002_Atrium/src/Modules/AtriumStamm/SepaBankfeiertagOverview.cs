using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Übersichtsdaten für die Bankfeiertage (Zahlungsverkehr).
/// </summary>
[Serializable]
public sealed class SepaBankfeiertagOverview : DbEntity
{
	/// <summary>
	/// Die ID des Bankfeiertag.
	/// </summary>
	public string BankfeiertagId { get; set; }

	/// <summary>
	/// Der Mandant.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Das Land.
	/// </summary>
	public string LandId { get; set; }

	/// <summary>
	/// Das Datum.
	/// </summary>
	public DateTime Datum { get; set; }

	/// <summary>
	/// Die Beschreibung.
	/// </summary>
	public string Beschreibung { get; set; }

	/// <summary>
	/// Der Wiederkehrend-Wert.
	/// </summary>
	public bool Wiederkehrend { get; set; }
}
