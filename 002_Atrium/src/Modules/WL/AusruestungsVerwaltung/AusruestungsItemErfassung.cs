/*
 * Records one checkout of an equipment item by an account, from pickup time to an optional return
 * time, serialized with MessagePack.
 */
using System;

using Eos;
using MessagePack;

namespace Atrium.Modules.WL.AusruestungsVerwaltung;

[MessagePackObject]
public sealed class AusruestungsItemErfassung
{
	/// <summary>
	/// The integer keys fix each member's slot in the MessagePack data, so renumbering them stops
	/// stored data from reading back correctly.
	/// </summary>
	[Key(111)]
	public int ItemErfassungId { get; set; }

	[Key(112)]
	public string AccountId { get; set; }

	[Key(113)]
	public int WodaId { get; set; }

	[Key(114)]
	public int AusruestungsItemId { get; set; }

	[Key(115)]
	public AusruestungsItem AusruestungsItem { get; set; }

	[Key(116)]
	public DateTime ErfassungZeitpunkt { get; set; }

	[Key(117)]
	public DateTime? RueckgabeZeitpunkt { get; set; }

	[Key(118)]
	public string SerialNumber { get; set; }
}
