using System;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Selektion-Typ für Filter-Werte.
/// </summary>
[Serializable]
public sealed class DruckTemplateFilterValueSelection
{
	/// <summary>
	/// Der Filter-Schlüssel.
	/// </summary>
	public string FilterKey { get; set; }

	/// <summary>
	/// Der Filter-Wert.
	/// </summary>
	public string FilterValue { get; set; }

	/// <summary>
	/// Die Filter-Valuebezeichnung.
	/// </summary>
	public string Bezeichnung { get; set; }

	/// <inheritdoc />
	public override string ToString()
	{
		// Value first, then label, e.g. "10 - Nord". A null part is concatenated as empty text,
		// giving "10 - ".
		return FilterValue + " - " + Bezeichnung;
	}
}
