/*
 * Holds the location of an equipment item as five address parts, plus a check that all of them are
 * filled.
 */
using System.Diagnostics.CodeAnalysis;

using Eos;

namespace Atrium.Modules.WL.AusruestungsVerwaltung;

public sealed class AusruestungsItemOertlichkeit
{
	public int Id { get; set; }

	public string Plz { get; set; }

	public string Strasse { get; set; }

	public string Hausnummer { get; set; }

	public string Adresszusatz { get; set; }

	public string Sonderfall { get; set; }

  /// <summary>
  /// True only when every part is non-empty; a single null or "" part, such as a missing
  /// Sonderfall, gives false.
  /// </summary>
  public bool OertlichkeitHasValue() => !string.IsNullOrEmpty(Plz)
    && !string.IsNullOrEmpty(Strasse)
    && !string.IsNullOrEmpty(Hausnummer)
    && !string.IsNullOrEmpty(Adresszusatz)
    && !string.IsNullOrEmpty(Sonderfall);
}
