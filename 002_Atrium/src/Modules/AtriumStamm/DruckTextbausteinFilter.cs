/*
 * Holds one filter on a print text-block content item, linked through TextbausteinInhaltId, with
 * value equality and deep copy so that DruckTextbausteinInhalt can compare its Filters list with
 * SequenceEqual and clone it item by item.
 */
using System;
using System.Linq;
using System.Text.Json.Serialization;
using Atrium.Infrastructure.Database;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Der Druck-Textbaustein Filter.
/// </summary>
public class DruckTextbausteinFilter : DbEntity
{
	/// <summary>
	/// Die IDs des Inhalts.
	/// </summary>
	public int TextbausteinInhaltId { get; set; }

	/// <summary>
	/// Der Filter-Schlüssel.
	/// </summary>
	public string FilterKey { get; set; }

	/// <summary>
	/// Die Filter-Bezeichnung.
	/// </summary>
	public string FilterBezeichnung { get; set; }

	/// <summary>
	/// Der Filter-Wert.
	/// </summary>
	public string FilterValue { get; set; }

	/// <inheritdoc/>
	public override bool Equals(object obj)
	{
		// RV is left out, so two filters that differ only in row version count as equal; the
		// strings are compared ordinally with ==.
		return obj is DruckTextbausteinFilter other
		                            && DbOperation == other.DbOperation
		                            && TextbausteinInhaltId == other.TextbausteinInhaltId
		                            && FilterKey == other.FilterKey
		                            && FilterBezeichnung == other.FilterBezeichnung
		                            && FilterValue == other.FilterValue;
	}

	/// <summary>
	/// Deep clone.
	/// </summary>
	/// <returns>DruckTextbausteinFilter.</returns>
    public DruckTextbausteinFilter DeepClone()
    {
	    // RV.ToArray gives the clone its own array, and it throws if RV is null.
	    return new DruckTextbausteinFilter
	    {
		    TextbausteinInhaltId = TextbausteinInhaltId,
		    FilterKey = FilterKey,
		    FilterBezeichnung = FilterBezeichnung,
		    FilterValue = FilterValue,
		    DbOperation = DbOperation,
		    RV = RV.ToArray()
	    };
    }

	/// <inheritdoc/>
	public override int GetHashCode()
	{
		// Uses the same fields as Equals, so equal filters hash alike.
		return HashCode.Combine(DbOperation, TextbausteinInhaltId, FilterKey, FilterBezeichnung, FilterValue);
	}
}
