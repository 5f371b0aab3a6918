/*
 * Describes a transport type with short and long names in a tariff version. The short name may be
 * a single character, while the long name needs at least two.
 */
using System.ComponentModel.DataAnnotations;
using Eos.Domain;
using Eos.Domain.Annotations;

namespace Atrium.Modules.Tarif;

public sealed class Verkehrsmittel : DbEntity<int>
{
	public override int GetId()
	{
		return VerkehrsmittelId;
	}

	public override void SetId(int id)
	{
		VerkehrsmittelId = id;
	}
	
	public int VerkehrsmittelId { get; set; }
	
	public int VersionId { get; set; }
	
	[LocalizedRequired]
	[LocalizedStringLength(20, MinimumLength = 1), NoLeadingTrailingWhitespace]
	[Display(Name = "Kurzname")]
	public string BezeichnungKurz { get; set; }

	[LocalizedRequired]
	[LocalizedStringLength(50, MinimumLength = 2), NoLeadingTrailingWhitespace]
	[Display(Name = "Langname")]
	public string BezeichnungLang { get; set; }
	
	public override string ToString()
	{
		return $"{VerkehrsmittelId} - {BezeichnungLang}";
	}
}
