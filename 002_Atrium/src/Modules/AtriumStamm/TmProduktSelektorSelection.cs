/*
 * Wraps one product selector string as a selectable list entry.
 */
using System;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm;

[Serializable]
public sealed class TmProduktSelektorSelection
{
	/// <summary>
	/// Der Selektor.
	/// </summary>
	public string Selektor { get; set; }

	/// <inheritdoc />
	public override string ToString()
	{
		// The display text is the bare selector, null when unset.
		return Selektor;
	}
}
