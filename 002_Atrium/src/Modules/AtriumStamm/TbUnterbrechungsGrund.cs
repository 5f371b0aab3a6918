/*
 * A master row for an interruption reason per Mandant. Its id has 1 to 4 characters, its
 * Bezeichnung 2 to 50, and it carries a required Aktiv flag that controls whether it is in use.
 */
using Atrium.Infrastructure.Database;
using Eos.Domain.Annotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.AtriumStamm;

/// <inheritdoc/>
[Serializable]
public sealed class TbUnterbrechungsGrund : DbEntity
{
	/// <summary>Der Mandant.</summary>
	public int MandantId { get; set; }

	/// <summary>Die ID der Unterbrechungsgrund.</summary>
	[Display(Name = "Unterbrechungsgrund ID"), LocalizedRequired, LocalizedStringLength(4, MinimumLength = 1)]
	public string UnterbrechungsGrundId { get; set; }

	/// <summary>Die Bezeichnung.</summary>
	[Display(Name = "Bezeichnung"), LocalizedRequired, LocalizedStringLength(50, MinimumLength = 2)]
	public string Bezeichnung { get; set; }

	/// <summary>Das Aktiv-Kennzeichen.</summary>
	[Display(Name = "Aktiv"), LocalizedRequired]
	public bool Aktiv { get; set; }

	/// <inheritdoc/>
	public override string ToString()
	{
		// Prints only the type, id and Mandant, for example "TbUnterbrechungsGrund; ID=U1;
		// MandantId=2;".
		return $"{GetType().Name}; ID={UnterbrechungsGrundId}; MandantId={MandantId};";
	}
}
