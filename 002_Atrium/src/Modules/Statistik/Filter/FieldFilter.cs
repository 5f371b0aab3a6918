using System;
using Eos.Diagnostics;

namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// Data Transfer Object for field filtering.
	/// </summary>
	[Serializable]
	public sealed class FieldFilter
	{
		/// <summary>
		/// Filter ersten Grades.
		/// </summary>
		public FilterItem Filter1 { get; set; }

		/// <summary>
		/// Filter zweiten Grades.
		/// </summary>
		public FilterItem Filter2 { get; set; }

		/// <summary>
		/// Verknüpft Filter1 und Filter2 eines Filters
		/// </summary>
		public int LogicalOperator { get; set; }

		/// <summary>
		/// The parameterless constructor is needed by serialization. Properties set through it may
		/// stay null.
		/// </summary>
		public FieldFilter()
		{
		}

		/// <summary>
		/// Both items are required here. The operator is stored as given, without any checks.
		/// </summary>
		public FieldFilter(FilterItem filter1, FilterItem filter2, int logicalOperator)
		{
			Assert.NotNull(filter1, nameof(filter1));
			Assert.NotNull(filter2, nameof(filter2));
			Filter1 = filter1;
			Filter2 = filter2;
			LogicalOperator = logicalOperator;
		}
	}
}
