using System;

namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// Data Transfer Object to describke a single filter item.
	/// </summary>
	[Serializable]
	public sealed class FilterItem
	{
		/// <summary>
		/// Der Operator des Filters
		/// </summary>
		public int Operator { get; set; }
		
		/// <summary>
		/// Der Value des Filters
		/// </summary>
		public object Value { get; set; }

		/// <summary>
		/// The parameterless constructor is needed by serialization.
		/// </summary>
		public FilterItem()
		{
		}

		/// <summary>
		/// The value is stored as it is, without type checks. Null is allowed.
		/// </summary>
		public FilterItem(int @operator, object value)
		{
			Operator = @operator;
			Value = value;
		}
	}
}
