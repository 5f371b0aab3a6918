using System.Collections.Generic;
using System;

namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// Modell für ein Statistik Filter
	/// </summary>
	[Serializable]
	public sealed class StatistikFile
	{
		private string query;

		/// <summary>
		/// Starts empty rather than null, so Clear and callers can use it directly.
		/// </summary>
		public List<StatistikColumnFilter> Filters { get; set; } = new List<StatistikColumnFilter>();

		public string Query 
		{
			get
			{
				// A null stored value is turned into an empty string on read, so Query never
				// returns null.
				if (query == null)
				{
					query = string.Empty;
				}
				return query;
			}
			set
			{
				query = value;
			}
		}

		/// <summary>
		/// Eine Liste der HiddesColumns die in der aktuellen Statistik verborgen sind
		/// </summary>
		public List<string> HiddenColumns { get; set; } = new List<string>();

		/// <summary>
		/// Empties both lists in place and resets the query. The list instances are kept, not
		/// replaced.
		/// </summary>
		public void Clear()
		{
			Filters.Clear();
			HiddenColumns.Clear();
			query = string.Empty;
		}
	}
}
