namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für einen StatusEntry
	/// </summary>
	public class StatusEntry
	{
		/// <summary>
		/// Die ID des Eintrages
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Eine Bezeichnung des Eintrages
		/// </summary>
		public string Bezeichnung { get; set; }

		/// <summary>
		/// Shows the status name in lists.
		/// </summary>
		public override string ToString()
		{
			return Bezeichnung;
		}
	}
}
