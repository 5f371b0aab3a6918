/*
 * Value entry with subtype, value, input field id and an optional AufgabenId. Each constructor
 * sets a different subset of these. DeepClone, Equals and GetHashCode all work over the same four
 * members.
 */
using System.Globalization;

namespace Atrium.Modules.WL.Taetigkeiten;

[Serializable]
public class WlAufgabeWert : ICloner<WlAufgabeWert>, IEquatable<WlAufgabeWert>
{
    public WlAufgabeWert()
    {
    }

    /// <summary>
    /// Chains to the two-string constructor with an empty SubTyp and then sets AufgabenId;
    /// EingabeFeldId stays 0.
    /// </summary>
    public WlAufgabeWert(string wert, Guid? aufgabenId = null) : this(string.Empty, wert)
    {
        AufgabenId = aufgabenId;
    }

    public WlAufgabeWert(string subTyp, string wert)
    {
        SubTyp = subTyp;
        Wert = wert;
    }

    public WlAufgabeWert(string subTyp, string wert, Guid? aufgabenId)
    {
        SubTyp = subTyp;
        Wert = wert;
        AufgabenId = aufgabenId;
    }

    public WlAufgabeWert(string subTyp, string wert, int eingabefeldId, Guid? aufgabenId = null)
    {
        SubTyp = subTyp;
        Wert = wert;
        EingabeFeldId = eingabefeldId;
        AufgabenId = aufgabenId;
    }

    public int EingabeFeldId { get; set; }
    public string? SubTyp { get; set; }
    public string? Wert { get; set; }
    public Guid? AufgabenId { get; set; }

    /// <summary>
    /// Returns false only when SubTyp, upper-cased in the current culture, is "RBLNUMMER", so
    /// "rblNummer" is hidden too. SubTyp must not be null here, because the ! only silences the
    /// compiler.
    /// </summary>
    public bool IsVisible()
    {
        return SubTyp!.ToUpper(CultureInfo.CurrentCulture) != "RBLNUMMER";
    }

    public WlAufgabeWert DeepClone()
    {
        return new WlAufgabeWert
        {
            EingabeFeldId = EingabeFeldId,
            SubTyp = SubTyp,
            Wert = Wert,
            AufgabenId = AufgabenId
        };
    }

    /// <summary>
    /// The ids are compared exactly; SubTyp and Wert are compared ordinally and ignore case; a null
    /// other is unequal.
    /// </summary>
    public bool Equals(WlAufgabeWert? other)
    {
        return other != null &&
               EingabeFeldId == other.EingabeFeldId &&
               string.Equals(SubTyp, other.SubTyp, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(Wert, other.Wert, StringComparison.OrdinalIgnoreCase) &&
               AufgabenId == other.AufgabenId;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as WlAufgabeWert);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(EingabeFeldId, SubTyp, Wert, AufgabenId);
    }
}
