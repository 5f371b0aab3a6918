namespace Atrium.Modules.TarifInfotexte
{
	/// <summary>
	/// Ein Modell zur Beschreibung von ZusatzInformationen als Basis
	/// </summary>
	public abstract class TarifProduktZusatzInfo
	{
		/// <summary>
		/// Eine Beschreibung
		/// </summary>
		public string Beschreibung
		{
			get
			{
				return beschreibung;
			}
			set
			{
				// A value longer than 4000 characters is silently ignored and the previous text
				// stays. For example, setting 4001 characters leaves the old value in place.
				if (value.Length <= 4000)
				{
					beschreibung = value;
				}
			}
		}
		/// <summary>
		/// Starts as an empty string, so the getter never returns null on a new instance.
		/// </summary>
		private string beschreibung = string.Empty;
	}
}
