using System.Collections.Generic;

namespace Atrium.Modules.TaetigkeitenPaketEditor
{
	/// <summary>
	/// Repräsentiert eine Reihenfolge von Tätigkeiten.
	/// Diese Reihenfolgen werden zu Diensten zusammengestellt.
	/// </summary>
	public sealed class TaetigkeitenPaket : DbEntity
	{
		/// <summary>
		/// Primary key of the sequence.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Dienststelle, an welcher die Reihenfolge konfiguriert wurde.
		/// Die Reihenfolge kann auch an anderen Dienststellen verwendet werden.
		/// </summary>
		public int HeimatDienstelleId { get; set; }

		/// <summary>
		/// Eindeutiger Name der Reihenfolge auf der HeimatDienststelle
		/// </summary>
		public string Paketname { get; set; }

		/// <summary>
		/// Tätigkeiten, die an dieser Dienststelle verwendet werden können.
		/// </summary>
		public List<PaketTaetigkeit> PaketTaetigkeiten { get; set; }

		/// <summary>
		/// Shows the sequence name in lists. A null Paketname returns null here.
		/// </summary>
		public override string ToString() => Paketname;
	}
}
