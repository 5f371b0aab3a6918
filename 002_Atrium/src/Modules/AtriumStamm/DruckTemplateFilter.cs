using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Filter für Druck-Vorlagen.
/// </summary>
[Serializable]
[SuppressMessage("Performance", "CA1819:Eigenschaften dürfen keine Arrays zurückgeben")]
public sealed class DruckTemplateFilter : DbEntity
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
	/// Der Filter-Schlüssel.
	/// </summary>
	public string FilterKey { get; set; }

	/// <summary>
	/// Die Filter-Bezeichnung
	/// </summary>
	public string FilterBezeichnung { get; set; }

	/// <summary>
	/// Der Filter-Wert.
	/// </summary>
	public string FilterValue { get; set; }

	/// <summary>
	/// Der Filter-Wert-Name.
	/// </summary>
	public string FilterValueName { get; set; }
}
