using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Übersichtsdaten für den Unterbrechungsgrund.
/// </summary>
[Serializable]
public sealed class TbUnterbrechungsGrundOverview : DbEntity
{
	/// <summary>
	/// Der Mandant.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Die Unterbrechungsgrund-ID.
	/// </summary>
	public string UnterbrechungsGrundId { get; set; }

	/// <summary>
	/// Die Bezeichnung.
	/// </summary>
	public string Bezeichnung { get; set; }

	/// <summary>
	/// Das Aktiv-Kennzeichen.
	/// </summary>
	public bool Aktiv { get; set; }
}
