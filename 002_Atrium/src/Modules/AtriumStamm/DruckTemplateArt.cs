using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Die DruckTemplateArt.
/// </summary>
[Serializable]
[SuppressMessage("Performance", "CA1819:Eigenschaften dürfen keine Arrays zurückgeben")]
[XmlType(Namespace = "AtriumStamm")]
public sealed class DruckTemplateArt : DbEntity
{
	/// <summary>
	/// Die DruckTemplateArt.
	/// </summary>
	public string TemplateArt { get; set; }

	/// <summary>
	/// Die Bezeichnung.
	/// </summary>
	public string Bezeichnung { get; set; }
	/// <summary>
	/// TemplateTyp takes no part in Equals or GetHashCode.
	/// </summary>
	public DruckTemplateTyp TemplateTyp { get; set; }

	/// <summary>
	/// Die Bereiche wo die Vorlage angewendet werden darf.
	/// </summary>
	public string[] BereichList { get; set; }

	/// <summary>
	/// Erstellt eine vollständige Kopie der aktuellen Instanz.
	/// </summary>
	/// <returns>Identisches <see cref="DruckTemplateArt"/>-Objekt.</returns>
    public DruckTemplateArt DeepClone()
	{
		// BereichList is copied into a new array, so changing entries of the clone leaves this
		// instance unchanged; a null list stays null.
		return new DruckTemplateArt
		{
			TemplateArt = TemplateArt,
			Bezeichnung = Bezeichnung,
			TemplateTyp = TemplateTyp,
			BereichList = BereichList?.ToArray()
		};
	}

	/// <inheritdoc/>
    public override bool Equals(object? obj)
    {
        // Equality uses only TemplateArt and Bezeichnung, so instances that differ in BereichList
        // still count as equal.
        return obj is DruckTemplateArt art &&
               TemplateArt == art.TemplateArt &&
               Bezeichnung == art.Bezeichnung;
    }

	/// <inheritdoc/>
    public override int GetHashCode()
    {
        // Hashes the same two fields that Equals compares.
        return HashCode.Combine(TemplateArt, Bezeichnung);
    }

	/// <inheritdoc/>
	public override string ToString() => Bezeichnung;
}
