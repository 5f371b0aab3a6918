namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// Modell für einen StatistikFilter Idenifier, um einen Filter in der DB zu identifizieren
	/// </summary>
	public sealed class StatistikFilterUniqueIdentifier
	{
		/// <summary>
		/// The statistic name and the filter name together identify a saved filter.
		/// </summary>
		public string StatistikName { get; set; }
		public string FilterName { get; set; }
		/// <summary>
		/// Used in log and error text, for example "StatistikName: A - FilterName: B".
		/// </summary>
		public override string ToString()
		{
			return $"StatistikName: {StatistikName} - FilterName: {FilterName}";
		}
	}
}
