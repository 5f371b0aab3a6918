/*
 * Describes a variant of a line, with names, a validity period and its linked day types.
 * Validation limits the short name to 2–20 characters and keeps GueltigAb no later than
 * GueltigBis.
 */
using System;
using System.Collections.ObjectModel;
using Eos.Domain;
using Eos.Domain.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.Tarif;

public sealed class Linienvariante : DbEntity<int>
{
	public override int GetId()
	{
		return LinienvarianteId;
	}

	public override void SetId(int id)
	{
		LinienvarianteId = id;
	}

	public int LinienvarianteId { get; set; }

	public int VersionId { get; set; }

	[LocalizedRequired]
	[LocalizedStringLength(20, MinimumLength = 2), NoLeadingTrailingWhitespace]
	[Display(Name = "Kurzname")]
	public string BezeichnungKurz { get; set; }

	[LocalizedRequired]
	[LocalizedStringLength(50, MinimumLength = 2), NoLeadingTrailingWhitespace]
	[Display(Name = "Name")]
	public string BezeichnungLang { get; set; }

	/// <summary>
	/// The two validity attributes refer to each other by property name as a string.
	/// </summary>
	[LessThanOrEqualTo("GueltigBis")]
	[Display(Name = "Gültig von")]
	public DateTime? GueltigAb { get; set; }

	[GreaterThanOrEqualTo("GueltigAb")]
	[Display(Name = "Gültig bis")]
	public DateTime? GueltigBis { get; set; }

	/// <summary>
	/// ObservableCollection raises change notifications, so bound views see items as they are added
	/// or removed.
	/// </summary>
	public ObservableCollection<LinvarTgart> LinvarTgarts { get; set; }

	public ObservableCollection<TagesartSelection> TagesartSelections { get; set; }
	
	public override string ToString()
	{
		return $"{LinienvarianteId} - {BezeichnungLang}";
	}
}
