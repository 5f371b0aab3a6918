using System.Collections.Generic;
using System;
using Eos.Diagnostics;

namespace Atrium.Modules.Statistik.Filter
{
	/// <summary>
	/// A column filter is a filter with one filter column and only one option (for example: name = 'John Doe').
	/// </summary>
	[Serializable]
	public sealed class StatistikColumnFilter
	{
		/// <summary>
		/// The parameterless constructor is needed by serialization. Its properties start as null.
		/// </summary>
		public StatistikColumnFilter()
		{
		}

		public StatistikColumnFilter(string columnName, List<object> selectedDistinctValue, FieldFilter fieldFilter)
		{
			// The column name must not be null or whitespace, and both the list and the field
			// filter must not be null. An empty list is allowed.
			Assert.NotNullOrWhiteSpace(columnName, nameof(columnName));
			Assert.NotNull(selectedDistinctValue, nameof(selectedDistinctValue));
			Assert.NotNull(fieldFilter, nameof(fieldFilter));
			ColumnName = columnName;
			SelectedDistinctValues = selectedDistinctValue;
			FieldFilter = fieldFilter;
		}

		/// <summary>
		/// Der Name der Spalt von der das Filter erstellt wird.
		/// </summary>
		public string ColumnName { get; set; }
		/// <summary>
		/// Eine Liste von bereits ausgewählten Live Documentation Statistik Filtern
		/// </summary>
		public List<object> SelectedDistinctValues { get; set; }

		/// <summary>
		/// Holds the operator-based filter for this column. It is set alongside the chosen distinct
		/// values.
		/// </summary>
		public FieldFilter FieldFilter { get;set; }
	}
}
