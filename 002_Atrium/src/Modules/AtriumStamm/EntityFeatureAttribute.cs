/*
 * A class attribute, repeatable and inherited by subclasses, that switches on Sort, Aktiv, Info
 * and fifteen numbered user flags. Each flag defaults to false, so only the flags named in a usage
 * are on.
 */
using System;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Gibt bei EntitiyProperties die Grundausstattung des Objektes an.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
public sealed class EntityFeatureAttribute : Attribute
{
	public bool Sort { get; set; }

	public bool Aktiv { get; set; }

	public bool Info { get; set; }

	/// <summary>
	/// UserFlag1 to UserFlag15 are independent switches, and nothing in this class reads them.
	/// </summary>
	public bool UserFlag1 { get; set; }

	public bool UserFlag2 { get; set; }

	public bool UserFlag3 { get; set; }

	public bool UserFlag4 { get; set; }

	public bool UserFlag5 { get; set; }

	public bool UserFlag6 { get; set; }

	public bool UserFlag7 { get; set; }

	public bool UserFlag8 { get; set; }

	public bool UserFlag9 { get; set; }

	public bool UserFlag10 { get; set; }

	public bool UserFlag11 { get; set; }

	public bool UserFlag12 { get; set; }

	public bool UserFlag13 { get; set; }

	public bool UserFlag14 { get; set; }

	public bool UserFlag15 { get; set; }
}
