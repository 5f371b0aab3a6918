using System.Data;

namespace Atrium.Modules.Statistik.Export
{
	/// <summary>
	/// Ein CsvExportContext mit der Tabelle und Praemeter fuer den Aufbau
	/// </summary>
	public sealed class CsvExportContext
	{
		/// <summary>
		/// Gibt das Trennzeichen fuer den CSV Export an
		/// </summary>
		public char Delimiter { get; set; }
		
		/// <summary>
		/// GIbt an, ob Spaltenheader in den CSV export geschrieben werden sollen
		/// </summary>
		public bool IncludeColumnHeaders { get; set; }

		/// <summary>
		/// Gibt an, ob Spaltenfooter für die einzelnen Spalten geschrieben werden sollen
		/// </summary>
		public bool IncludeColumnFooters { get; set; }

		/// <summary>
		/// Das einschließende Zeichen für ein Wert
		/// </summary>
		public string BlockDelimiter { get; set; }
		
		/// <summary>
		/// Die zu exportierende Tabelle
		/// </summary>
		public DataTable Table { get; set; }
	}
}
