using System;
using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.WL.Dienstplan;

namespace Atrium.Modules.TaetigkeitenPaketEditor
{
	/// <summary>
	/// Repräsentiert eine Tätigkeit einer TätigkeitenPaketReihenfolge.
	/// </summary>
	public sealed class PaketTaetigkeit : DbEntity
	{
		/// <summary>
		/// Primary key of this row in the sequence.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Links the row to the TaetigkeitenPaket that owns it.
		/// </summary>
		public int TaetigkeitenPaketId { get; set; }

		/// <summary>
		/// Refers to the activity that the Taetigkeit property holds.
		/// </summary>
		public int TaetigkeitId { get; set; }

		/// <summary>
		/// Uhrzeit im Planerformat "hh:mm", z.B. 09:00
		/// </summary>
		public string VorgabeBeginn { get; set; }

		/// <summary>
		/// Uhrzeit im Planerformat "hh:mm", z.B. 10:00
		/// </summary>
		public string VorgabeEnde { get; set; }

		/// <summary>
		/// Concrete start time. It stays null while only the planned "hh:mm" default is known.
		/// </summary>
		public DateTime? Beginn { get; set; }

		public DateTime? Ende { get; set; }

		/// <summary>
		/// Die Tätigkeit, die hinter dieser Zeile der Reihenfolge (Beginn, Ende, Reihenfolge) steht.
		/// </summary>
		public Taetigkeit Taetigkeit { get; set; }
	} // .Class
}
