using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Übersichtsdaten Druck-Vorlagen.
/// </summary>
[Serializable]
public sealed class DruckTemplateOverview : DbEntity
{
	/// <summary>
	/// Der Mandant.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Die Vorlagen-ID.
	/// </summary>
	public int TemplateId { get; set; }

	/// <summary>
	/// Die ID der Datei.
	/// </summary>
	public int FileId { get; set; }

	/// <summary>
	/// Die Bezeichnung.
	/// </summary>
	public string Bezeichnung { get; set; }
}
