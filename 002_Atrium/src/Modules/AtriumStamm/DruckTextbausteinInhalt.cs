using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Atrium.Infrastructure.Database;
using Atrium.Modules.DokumentenArchiv;
using Eos.Domain.Annotations;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Der Druck-Textbaustein Inhalt.
/// </summary>
public class DruckTextbausteinInhalt : DbEntity
{
	/// <summary>
	/// Die ID des Inhalts.
	/// </summary>
	public int InhaltId { get; set; }

	/// <summary>
	/// Der Mandant.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Der Name des Inhalts.
	/// </summary>
	public string Name { get; set; }

	/// <summary>
	/// Die DokumentId.
	/// </summary>
	public int FileId { get; set; }

	/// <summary>
	/// Die Filter für die DruckTextbausteinInhalte.
	/// </summary>
	public List<DruckTextbausteinFilter>? Filters { get; set; }

    /// <summary>
    /// Das Dokument.
    /// </summary>
    public Dokument? Dokument { get; set; }

	/// <inheritdoc/>
	public override bool Equals(object obj)
	{
		// InhaltId and Dokument are not compared. Filters compare element by element and in order,
		// and two null lists count as equal.
		return obj is DruckTextbausteinInhalt other
		                                            && (Filters != null && other.Filters != null ? Filters.SequenceEqual(other.Filters) : Filters == null && other.Filters == null)
		                                            && DbOperation == other.DbOperation
		                                            && MandantId == other.MandantId
		                                            && Name == other.Name
		                                            && FileId == other.FileId;
	}

	/// <summary>
	/// Deep clone.
	/// </summary>
	/// <returns>DruckTextbausteinInhalt.</returns>
	public DruckTextbausteinInhalt DeepClone()
	{
		// Each filter is cloned on its own, so the copy shares no filter objects. RV is copied and
		// must not be null.
		return new DruckTextbausteinInhalt
		{
			InhaltId = InhaltId,
			MandantId = MandantId,
			Name = Name,
			FileId = FileId,
			Filters = Filters?.Select(filter => filter.DeepClone()).ToList(),
			DbOperation = DbOperation,
			RV = RV.ToArray()
		};
	}

	/// <inheritdoc/>
	public override int GetHashCode()
	{
		// Leaves out InhaltId, in line with Equals.
		return HashCode.Combine(DbOperation, MandantId, Name, FileId, Filters?.Count);
	}
}
