namespace Atrium.Modules.Statistik.Export
{
	/// <summary>
	/// Modell für die PageConfig
	/// </summary>
	public sealed class PageConfig
	{
		/// <summary>
		/// Gibt an welcher Papiertyp eine Seite haben soll
		/// </summary>
		public string PaperType { get; set; }
		
		/// <summary>
		/// Gibt an wie die Orientierung auf der Seite sein soll
		/// </summary>
		public string PageOrientation { get; set; }
	}
}
