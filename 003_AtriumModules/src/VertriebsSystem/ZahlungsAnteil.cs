/*
 * Serializable entry scoped to a BuchungsKreisId that holds a percentage share, a fixed amount
 * with its Waehrung and an optional validity range, with two text forms that show only the
 * positive parts.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class ZahlungsAnteil : BuchungskreisStringCodeLongTextEntity
{
    [Key(300)]
    [Display(Name = "Prozent Anteil")]
    public decimal ProzentAnteil { get; set; }

    [Key(301)]
    [Display(Name = "Fester Betrag")]
    public decimal FesterBetrag { get; set; }

    [Key(302)]
    [Display(Name = "Währung")]
    public Waehrung Waehrung { get; set; }

    [Key(303)]
    [Display(Name = "Gültig von")]
    public DateTime? GueltigAb { get; set; }

    [Key(304)]
    [Display(Name = "Gültig bis")]
    public DateTime? GueltigBis { get; set; }

    public override string ToString()
    {
        string s = base.ToString();

        // Zero or negative values are left out; a null Waehrung leaves the currency text empty.
        if (ProzentAnteil > 0)
        {
            s += $" Prozentanteil: {ProzentAnteil}%";
        }

        if (FesterBetrag > 0)
        {
            s += $" Fixbetrag: {FesterBetrag} {Waehrung?.Description}";
        }

        return s;
    }

    /// <summary>
    /// ProzentAnteil 5 and FesterBetrag 2 give 5% + 2,00 €; with only one positive part the plus is
    /// dropped, and with both zero the result is an empty string. The amount always uses de-DE
    /// currency format, while the percentage follows the current culture.
    /// </summary>
    public string ToFriendlyString()
    {
        var s = string.Empty;

        if (ProzentAnteil > 0)
        {
            s += $"{ProzentAnteil}%";

            if (FesterBetrag > 0)
            {
                s += " + ";
            }
        }

        if (FesterBetrag > 0)
        {
            s += $"{FesterBetrag.ToString("C", new CultureInfo("de-DE"))}";
        }

        return s;
    }
}
