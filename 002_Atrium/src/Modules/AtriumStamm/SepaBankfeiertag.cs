using Eos;
using Eos.Domain.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Die Feiertage für den Zahlungsverkehr.
/// </summary>
[Serializable]
public sealed class SepaBankfeiertag : DbEntity, ICloner<SepaBankfeiertag>, IEquatable<SepaBankfeiertag>
{
	/// <summary>
	/// Der Mandant.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Die ID des Bankfeiertag.
	/// </summary>
	[Display(Name = "ID"), LocalizedRequired, NoLeadingTrailingWhitespace, LocalizedStringLength(5, MinimumLength = 1)]
	public string BankfeiertagId { get; set; }

	/// <summary>
	/// Das Land.
	/// </summary>
	[Display(Name = "Land ID"), LocalizedRequired, LocalizedStringLength(3, MinimumLength = 1)]
	public string LandId { get; set; }

	/// <summary>
	/// Das Datum.
	/// </summary>
	[LocalizedRequired]
	public DateTime Datum { get; set; }

	/// <summary>
	/// Die Beschreibung.
	/// </summary>
	[LocalizedRequired, NoLeadingTrailingWhitespace]
	public string Beschreibung { get; set; }

	/// <summary>
	/// Der Wiederkehrend-Wert.
	/// </summary>
	[LocalizedRequired]
	public bool Wiederkehrend { get; set; }

	/// <summary>
	/// Selektionen für Land.
	/// </summary>
	public List<AtrLandSelection>? AtrLandSelections { get; set; }

	/// <summary>
	/// Represents a <see cref="string"/> that describes the <see cref="SepaBankfeiertag"/>.
	/// </summary>
	/// <returns>string.</returns>
	public override string ToString()
	{
		// Shows only the key pair, e.g. "SepaBankfeiertag; BankFeiertagId=NY; MandantId=1;".
		return $"{GetType().Name}; BankFeiertagId={BankfeiertagId}; MandantId={MandantId};";
	}

	/// <summary>
	/// Deep-Copies this instance.
	/// </summary>
	/// <returns>Das <see cref="SepaBankfeiertag"/>-Objekt.</returns>
	public SepaBankfeiertag DeepClone()
	{
		// AtrLandSelections is not carried over and stays null on the copy.
		return new SepaBankfeiertag
		{
			BankfeiertagId = BankfeiertagId,
			Beschreibung = Beschreibung,
			MandantId = MandantId,
			Datum = Datum,
			LandId = LandId,
			Wiederkehrend = Wiederkehrend,
			DbOperation = DbOperation,
			RV = RV
		};
	}

	/// <inheritdoc/>
	public override bool Equals(object obj)
	{
		// Beschreibung compares ordinally, so case matters. DateTime.Equals compares ticks only,
		// so values that differ only in Kind count as equal. DbOperation, RV and AtrLandSelections
		// take no part.
		return obj is SepaBankfeiertag other && BankfeiertagId == other.BankfeiertagId
		                                       && MandantId == other.MandantId
		                                       && string.Equals(Beschreibung, other.Beschreibung, StringComparison.Ordinal)
		                                       && DateTime.Equals(Datum, other.Datum)
		                                       && LandId == other.LandId
		                                       && Wiederkehrend == other.Wiederkehrend;
	}

	/// <inheritdoc/>
	public bool Equals(SepaBankfeiertag? other)
	{
		// Routes through the object overload so both comparisons share one rule. Null gives false.
		return Equals((object)other);
	}

	/// <inheritdoc/>
	public override int GetHashCode()
	{
		// Hashes exactly the six fields that Equals compares.
		return HashCode.Combine(BankfeiertagId, MandantId, Beschreibung, Datum, LandId, Wiederkehrend);
	}

	/// <summary>
	/// Implements the ==.
	/// </summary>
	/// <param name="left">The left.</param>
	/// <param name="right">The right.</param>
	/// <returns>Ergebnis des logischen Vergleichs.</returns>
	public static bool operator ==(SepaBankfeiertag? left, SepaBankfeiertag? right)
	{
		// The default comparer handles null before calling Equals, so two nulls are equal and one
		// null is not.
		return EqualityComparer<SepaBankfeiertag>.Default.Equals(left, right);
	}

	/// <summary>
	/// Implements the !=.
	/// </summary>
	/// <param name="left">The left.</param>
	/// <param name="right">The right.</param>
	/// <returns>Ergebnis des logischen Vergleichs.</returns>
	public static bool operator !=(SepaBankfeiertag? left, SepaBankfeiertag? right)
	{
		// Defined as the negation of == so the two operators always agree.
		return !(left == right);
	}
}
