namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// Modell für GetStatistikFilterNameAndMandant
	/// </summary>
	public sealed class GetStatistikFilterNameAndMandant
	{
		/// <summary>
		/// Der Statistik Name
		/// </summary>
		public string StatistikName { get; set; }

		/// <summary>
		/// Die Mandant Id
		/// </summary>
		public int MandantId { get; set; }
	}
}
