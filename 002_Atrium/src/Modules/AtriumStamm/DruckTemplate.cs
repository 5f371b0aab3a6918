using Eos.Domain.Annotations;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Druck-Vorlagen.
/// </summary>
[Serializable]
[SuppressMessage("Performance", "CA1819:Eigenschaften dürfen keine Arrays zurückgeben")]
public sealed class DruckTemplate : DbEntity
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
	/// Die Vorlagenart.
	/// </summary>
	public DruckTemplateArt TemplateArt { get; set; }

	/// <summary>
	/// Die ID der .odt-Datei.
	/// </summary>
	[LocalizedRequired, Display(Name = "FileId")]
	public int FileId { get; set; }

	/// <summary>
	/// Die Bezeichnung.
	/// </summary>
	[Display(Name = "Bezeichnung"), LocalizedRequired, LocalizedStringLength(120, MinimumLength = 2)]
	public string Bezeichnung { get; set; }

	/// <summary>
	/// Die Prozessabhängigkeit.
	/// </summary>
	public bool ProzessNotwendig { get; set; }

	/// <summary>
	/// Ob eine OpenOffice-Run in der Template-Section enthalten sein und bei allen Platzhalter-Subfiltern berücksichtigt werden muss.
	/// </summary>
	public bool VariablenloserVordruck { get; set; }

	/// <summary>
	/// Return true, wenn es sich bei der Vorlage um ein Werbeschreiben des Unternehmens handelt.
	/// </summary>
	public bool Werbeanschreiben { get; set; }

	/// <summary>
	/// Der Betreff wenn die Mail mitg Dokument versendet werden soll.
	/// </summary>
    public string? Betreff { get; set; }

	/// <summary>
	/// Die verlinkten Dateien.
	/// </summary>
	public ObservableCollection<DaFile> DaFileSelections { get; set; }

	/// <summary>
	/// Die Filter.
	/// </summary>
	public ObservableCollection<DruckTemplateFilter>? Filters { get; set; }

    /// <summary>
    /// Das Dokument.
    /// </summary>
    public DaDokument Dokument { get; set; }

	/// <inheritdoc />
	public override string ToString()
	{
		// Shows only the key pair, e.g. "DruckTemplate; ID=7; MandantId=1;". Bezeichnung and the
		// linked files are left out.
		return $"{GetType().Name}; ID={TemplateId}; MandantId={MandantId};";
	}
}
