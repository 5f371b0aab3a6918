using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Atrium.Infrastructure.Database;
using Eos;
using Eos.Domain.Annotations;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Der Druck-Textbaustein.
/// </summary>
[Serializable]
public sealed class DruckTextbaustein: DbEntity, ICloner<DruckTextbaustein>, IEquatable<DruckTextbaustein>
{
	/// <summary>
	/// Die DruckTextbaustein-ID.
	/// </summary>
	public string DruckTextbausteinId { get; set; }

	/// <summary>
	/// Der Mandant.
	/// </summary>
	public int MandantId { get; set; }

	/// <summary>
	/// Die Bezeichnung.
	/// </summary>
	public string Bezeichnung { get; set; }

	/// <summary>
	/// Das Dokument.
	/// </summary>
	public List<DruckTextbausteinInhalt>? Inhalte { get; set; }

	/// <summary>
	/// Die DruckTemplateArt-IDs.
	/// </summary>
	public List<DruckTemplateArt>? DruckTemplateArten { get; set; }

	/// <summary>
	/// Deep-Copies this instance.
	/// </summary>
	/// <returns>DruckTextbaustein.</returns>
	public DruckTextbaustein DeepClone()
	{
		// Inhalte and DruckTemplateArten are rebuilt element by element, and a null list stays
		// null. RV is copied into a new array, so it must not be null here.
		return new DruckTextbaustein
		{
			MandantId = MandantId,
			DruckTextbausteinId = DruckTextbausteinId,
			Bezeichnung = Bezeichnung,
			Inhalte = Inhalte?.Select(inhalt => inhalt.DeepClone()).ToList(),
			DruckTemplateArten = DruckTemplateArten?.Select(templateArt => templateArt.DeepClone()).ToList(),
			DbOperation = DbOperation,
			RV = RV.ToArray()
		};
	}

	/// <inheritdoc/>
	public override bool Equals(object obj)
	{
		// The lists compare element by element and in order. Two null lists are equal, but one
		// null and one set list are not. RV is not compared; EqualsWithRV adds it.
		return obj is DruckTextbaustein other && (Inhalte != null && other.Inhalte != null ? Inhalte.SequenceEqual(other.Inhalte) : Inhalte == null && other.Inhalte == null)
		                                      && (DruckTemplateArten != null && other.DruckTemplateArten != null ? DruckTemplateArten.SequenceEqual(other.DruckTemplateArten) : DruckTemplateArten == null && other.DruckTemplateArten == null)
		                                      && DbOperation == other.DbOperation
		                                      && DruckTextbausteinId == other.DruckTextbausteinId
		                                      && MandantId == other.MandantId
		                                      && Bezeichnung == other.Bezeichnung;
	}

	/// <summary>
	/// Determines whether the specified <see cref="System.Object"/>, is equal to this instance including the RV.
	/// </summary>
	/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
	/// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
    public bool EqualsWithRV(object obj)
    {
	    // Runs the same checks as Equals, plus RV element by element. A null RV on the other side
	    // gives false.
	    return obj is DruckTextbaustein other && (Inhalte != null && other.Inhalte != null ? Inhalte.SequenceEqual(other.Inhalte) : Inhalte == null && other.Inhalte == null)
	                                          && (DruckTemplateArten != null && other.DruckTemplateArten != null ? DruckTemplateArten.SequenceEqual(other.DruckTemplateArten) : DruckTemplateArten == null && other.DruckTemplateArten == null)
	                                          && DbOperation == other.DbOperation
	                                          && DruckTextbausteinId == other.DruckTextbausteinId
	                                          && MandantId == other.MandantId
	                                          && Bezeichnung == other.Bezeichnung
	                                          && other.RV != null && RV.SequenceEqual(other.RV);
    }

	/// <inheritdoc/>
	public bool Equals(DruckTextbaustein? other)
	{
		// Routes through the object overload so both comparisons share one rule. Null fails the
		// type pattern and gives false.
		return Equals((object)other);
	}

	/// <inheritdoc/>
	public override int GetHashCode()
	{
		return HashCode.Combine(DbOperation, DruckTextbausteinId, MandantId, Bezeichnung, Inhalte?.Count, DruckTemplateArten?.Count);
	}

	/// <summary>
	/// Implements the ==.
	/// </summary>
	/// <param name="left">The left.</param>
	/// <param name="right">The right.</param>
	/// <returns>Ergebnis des logischen Vergleichs.</returns>
	public static bool operator ==(DruckTextbaustein? left, DruckTextbaustein? right)
	{
		// The default comparer handles null before calling Equals, so two nulls are equal and one
		// null is not.
		return EqualityComparer<DruckTextbaustein>.Default.Equals(left, right);
	}

	/// <summary>
	/// Implements the !=.
	/// </summary>
	/// <param name="left">The left.</param>
	/// <param name="right">The right.</param>
	/// <returns>Ergebnis des logischen Vergleichs.</returns>
	public static bool operator !=(DruckTextbaustein? left, DruckTextbaustein? right)
	{
		// Defined as the negation of == so the two operators always agree.
		return !(left == right);
	}
}
