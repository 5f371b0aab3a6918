using System;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für den SelectionContext einer Statistik
	/// </summary>
	public sealed class StatistikSelectionContext
	{
		/// <summary>
		/// Der Name der Statistik
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Der Mandant ID einer Statistik
		/// </summary>
		public int MandantId { get; set; }

		/// <summary>
		/// Die KasiererNummer einer Statistik
		/// </summary>
		public string KassiererNummer { get; set; }

		/// <summary>
		/// Von Wann soll eine Statistik geladen werden
		/// </summary>
		public DateTime? DateFrom { get; set; }

		/// <summary>
		/// Bis Wann soll eine Statistik geladen werden
		/// </summary>
		public DateTime? DateTo { get; set; }

		/// <summary>
		/// Der Stich Tag
		/// </summary>
		public DateTime? Stichtag { get; set; }
	}
}
