namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// Modell für die StatistikFilterÜbersicht
	/// </summary>
	public sealed class StatistikFilterOverview
	{
		/// <summary>
		/// Name der DB Column
		/// </summary>
		public string Statistik { get; set; }
		
		/// <summary>
		/// Anzeigename des Filters
		/// </summary>
		public string FilterName { get; set; }
	}
}
