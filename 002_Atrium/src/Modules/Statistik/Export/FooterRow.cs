using System.Collections.Generic;

namespace Atrium.Modules.Statistik.Export
{
	/// <summary>
	/// Modell für eins FooterRow
	/// </summary>
	public sealed class FooterRow
	{
		/// <summary>
		/// Ein Titel für ein Footer Row
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Eine Liste von FooterRow Columns
		/// </summary>
		public List<FooterRowColumn> Columns { get; set; }

		/// <summary>
		/// Starts with an empty column list, so Columns is not null on a new instance.
		/// </summary>
		public FooterRow()
		{
			Columns = new List<FooterRowColumn>();
		}
	}
}
