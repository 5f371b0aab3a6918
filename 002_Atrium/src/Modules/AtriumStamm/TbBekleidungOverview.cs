using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Übersichtsdaten für Bekleidung.
/// </summary>
[Serializable]
public sealed class TbBekleidungOverview : DbEntity
{
	/// <summary>
	/// Der Mandant.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Die Bekleidungs-ID.
	/// </summary>
	public string BekleidungId { get; set; }

	/// <summary>
	/// Die Bezeichnung.
	/// </summary>
	public string Bezeichnung { get; set; }
}
