/*
 * Holds a day type for selection lists and displays it by its name.
 */
using Eos.Domain;

namespace Atrium.Modules.Tarif;

public sealed class TagesartSelection : DbEntity
{
	public int TagesartId { get; set; }
	
	public string Bezeichnung { get; set; }

	public override string ToString()
	{
		return Bezeichnung;
	}
}
