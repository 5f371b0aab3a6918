using System;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Die VDVTarifGebietSelection.
/// </summary>
[Serializable]
public sealed class VdvTarifGebietSelection
{
	/// <summary>
	/// Die Wabe.
	/// </summary>
	public int Wabe { get; set; }

	/// <summary>
	/// Name des Tarifgebiets.
	/// </summary>
	public string TarifgebietName { get; set; }

	/// <inheritdoc />
	public override string ToString()
	{
		// Number first, then name, e.g. "101 - Zentrum".
		return $"{Wabe} - {TarifgebietName}";
	}
}
