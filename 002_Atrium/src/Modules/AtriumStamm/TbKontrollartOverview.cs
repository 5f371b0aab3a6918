using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Übersichtsdaten für die Kontrollart.
/// </summary>
[Serializable]
public sealed class TbKontrollartOverview : DbEntity
{
	/// <summary>
	/// Der Mandant.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Die Kontrollart-ID.
	/// </summary>
	public string KontrollartId { get; set; }

	/// <summary>
	/// Die Bezeichnung.
	/// </summary>
	public string Bezeichnung { get; set; }
}
