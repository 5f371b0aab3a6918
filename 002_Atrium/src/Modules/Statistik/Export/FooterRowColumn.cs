namespace Atrium.Modules.Statistik.Export
{
	/// <summary>
	/// Modell für eine Footer Row Column
	/// </summary>
	public sealed class FooterRowColumn
	{
		/// <summary>
		/// Der Name der Column des FooterRowColumn
		/// </summary>
		public string ColumnName { get; set; }
		
		/// <summary>
		/// Der Wert der Coulumn des FooterRowColumn
		/// </summary>
		public object ColumnValue { get; set; }
	}
}
