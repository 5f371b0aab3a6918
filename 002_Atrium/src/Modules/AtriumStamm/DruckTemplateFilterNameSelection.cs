using System;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Selektion-Typ für Filter.
/// </summary>
[Serializable]
public sealed class DruckTemplateFilterNameSelection
{
	/// <summary>
	/// Der Filter-Schlüssel.
	/// </summary>
	public string FilterKey { get; set; }

	/// <summary>
	/// Die Filter-Bezeichnung.
	/// </summary>
	public string Bezeichnung { get; set; }

	/// <inheritdoc />
	public override string ToString()
	{
		// Display text is the label alone, without FilterKey.
		return Bezeichnung;
	}
}
