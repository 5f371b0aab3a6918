/*
 * A Kontrollart master row per Mandant. The validation attributes require an id of 1 to 4
 * characters and a Bezeichnung of 2 to 50 characters.
 */
using Atrium.Infrastructure.Database;
using Eos.Domain.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <inheritdoc/>
[Serializable]
public sealed class TbKontrollart : DbEntity
{
	/// <summary>Der Mandant.</summary>
	public int MandantId { get; set; }

	/// <summary>Die ID der Kontrollart.</summary>
	[Display(Name = "Kontrollart ID"), LocalizedRequired, LocalizedStringLength(4, MinimumLength = 1)]
	public string KontrollartId { get; set; }

	/// <summary>Die Bezeichnung.</summary>
	[Display(Name = "Bezeichnung"), LocalizedRequired, LocalizedStringLength(50, MinimumLength = 2)]
	public string Bezeichnung { get; set; }

	/// <inheritdoc/>
	public override string ToString()
	{
		// For example it prints "TbKontrollart; ID=K1; MandantId=2;", and Bezeichnung is not
		// shown.
		return $"{GetType().Name}; ID={KontrollartId}; MandantId={MandantId};";
	}
}
