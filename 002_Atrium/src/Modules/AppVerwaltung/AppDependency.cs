using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Eos;
using Eos.Domain.Annotations;
using Newtonsoft.Json;

namespace Atrium.Modules.AppVerwaltung;

/// <summary>
/// Represents an app dependency.
/// Multiple apps can't be installed unless they comply with the mentioned dependencies.
/// </summary>
[Serializable]
[SuppressMessage("Design", "MA0016:Prefer return collection abstraction instead of implementation", Justification = "Serialialization & ECA Visular Designer")]
[SuppressMessage("Performance", "CA1819:Eigenschaften dürfen keine Arrays zurückgeben")]
public sealed class AppDependency : IEquatable<AppDependency>, ICloner<AppDependency>
{
	/// <summary>
	/// Package name.
	/// </summary>
	[LocalizedRequired, LocalizedStringLength(200)]
	[Display(Name = "Package Name"), XmlAttribute]
	public string PackageName { get; set; }

	/// <summary>
	/// (optional) Activity name.
	/// </summary>
	[LocalizedStringLength(200)]
	[Display(Name = "Activity Name"), XmlAttribute]
	public string? ActivityName { get; set; }

	/// <summary>
	/// Determines whether this instance and a specified object, which must also be a <see cref="AppDependency"/> object, have the same value.
	/// </summary>
	/// <param name="obj">The object to compare to this instance.</param>
	/// <returns><c>true</c> if <paramref name="obj" /> is a <see cref="AppDependency"/> object and its value is the same as this instance; otherwise, <c>false</c>.</returns>
	public override bool Equals(object? obj)
	{
		// A null or an object of another type becomes null through "as", and the typed overload
		// treats that as unequal.
		return Equals(obj as AppDependency);
	}

	/// <inheritdoc />
	public bool Equals(AppDependency? other)
	{
		// Both names compare ordinally. A null ActivityName equals only another null, not an empty
		// string.
		return other != null && (string.Equals(PackageName, other.PackageName, StringComparison.Ordinal)
		                         && (string.Equals(ActivityName, other.ActivityName, StringComparison.Ordinal)));
	}

	/// <summary>
	/// Erstellt eine vollständige Kopie der aktuellen Instanz.
	/// </summary>
	/// <returns>A clone.</returns>
	public AppDependency DeepClone()
	{
		// Both members are strings, which are immutable, so copying the references gives a copy
		// that cannot be changed through the source.
		return new AppDependency
		{
			PackageName = PackageName,
			ActivityName = ActivityName
		};
	}

	/// <inheritdoc />
	public override int GetHashCode()
	{
		// Hashes the same two fields that Equals compares.
		return HashCode.Combine(PackageName, ActivityName);
	}

	/// <inheritdoc />
	public override string ToString()
	{
		// ActivityName appears in parentheses only when it is non-empty, e.g. "pkg.name (Main)",
		// otherwise just "pkg.name".
		return PackageName + (string.IsNullOrEmpty(ActivityName) ? string.Empty : " (" + ActivityName + ")");
	}
}
