/*
 * A Bekleidung master row per Mandant. The validation attributes require an id of 1 to 4
 * characters and a Bezeichnung of 2 to 50 characters.
 */
using Atrium.Infrastructure.Database;
using Eos.Domain.Annotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.AtriumStamm;

/// <inheritdoc/>
[Serializable]
public sealed class TbBekleidung : DbEntity
{
	/// <summary>Der Mandant.</summary>
	public int MandantId { get; set; }

	/// <summary>Die ID der Bekleidung.</summary>
	[Display(Name = "Bekleidung ID"), LocalizedRequired, LocalizedStringLength(4, MinimumLength = 1)]
	public string BekleidungId { get; set; }

	/// <summary>Die Bezeichnung.</summary>
	[Display(Name = "Bezeichnung"), LocalizedRequired, LocalizedStringLength(50, MinimumLength = 2)]
	public string Bezeichnung { get; set; }

	/// <inheritdoc />
	public override string ToString()
	{
		// The class is sealed, so this prints "TbBekleidung; ID=…; MandantId=…;" and leaves out
		// Bezeichnung.
		return $"{GetType().Name}; ID={BekleidungId}; MandantId={MandantId};";
	}
}
