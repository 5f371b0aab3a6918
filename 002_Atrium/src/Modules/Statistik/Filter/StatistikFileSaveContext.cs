namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// Modell für den Statistik File Save Context
	/// </summary>
	public sealed class StatistikFileSaveContext
	{
		/// <summary>
		/// Der Filter Idenitifier einer Statistik
		/// </summary>
		public StatistikFilterUniqueIdentifier Identifier { get; set; }
		
		/// <summary>
		/// Die zu speichernde Statistik Datei
		/// </summary>
		public StatistikFile FileToSave { get; set; }
	}
}
