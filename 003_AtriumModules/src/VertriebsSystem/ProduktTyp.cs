/*
 * Defines the product type catalogue as the nested enum Value, where each member is tagged with a
 * code and a text. It wraps a chosen Typ together with AboMonatAb/AboMonatBis bytes, a Dauer and a
 * Vorverkauf value. Equality and the hand-rolled hash cover Code, Description, Typ and the four
 * numbers. DeepClone copies the same seven members.
 */
using System;
using System.Collections.Generic;
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class ProduktTyp : CodeLongTextEntity<int>, IEquatable<ProduktTyp>, Eos.ICloner<ProduktTyp>
{
    /// <summary>
    /// Typ is stored by MessagePack as this enum's underlying int, so renumbering a member changes
    /// the meaning of data that is already serialized.
    /// </summary>
    public enum Value : int
    {
        /// <summary>
        /// The only member outside 0–17; its code is null and its text is empty.
        /// </summary>
        [EnumCodeLongText(null,"")]             None				= -1,

        [EnumCodeLongText("G", "Gebühr")]			Gebuehr				= 0,

        [EnumCodeLongText("TK", "Tageskarte")]		Tageskarte			= 1,

        [EnumCodeLongText("WK", "Wochenkarte")]		Wochenkarte			= 2,

        [EnumCodeLongText("MK", "Monatskarte")]		Monatskarte			= 3,

        [EnumCodeLongText("JK", "Jahreskarte")]		Jahreskarte			= 4,

        [EnumCodeLongText("SK", "Saisonkarte")]		Saisonkarte			= 5,

        [EnumCodeLongText("Z", "Zuschlag")]			Zuschlag			= 6,

        [EnumCodeLongText("K", "Kärtle")]			Kaertle				= 7,

        [EnumCodeLongText("FK", "Flottenkarte")]	Flottenkarte		= 8,

        [EnumCodeLongText("VA", "Veranstaltung")]	Veranstaltung		= 9,

        [EnumCodeLongText("SP", "Systemprodukt")]	SystemProdukt		= 10,

        /// <summary>
        /// From here on, some codes contain spaces, such as "MB ABO", so lookups by code must match
        /// the full string including the space.
        /// </summary>
        [EnumCodeLongText("MB", "Manuelle Buchung")]
        ManuelleBuchung = 11,

        [EnumCodeLongText("MB ABO", "Manuelle Buchung ABO")]
        ManuelleBuchungAbo = 12,

        [EnumCodeLongText("MB EBE", "Manuelle Buchung EBE")]
        ManuelleBuchungEbe = 13,

        [EnumCodeLongText("MB VS", "Manuelle Buchung Vertriebsstelle")]
        ManuelleBuchungVertriebsstelle = 14,

        [EnumCodeLongText("ABO", "Abonnement")]
        Abo = 15,

        [EnumCodeLongText("ERST", "Erstattung")]
        Erstattung = 16,

        [EnumCodeLongText("GS", "Gutschein")]
        Gutschein = 17
    }

    /// <summary>
    /// The selected enum member; Code and Description on the same instance are set separately and
    /// are not derived from it here.
    /// </summary>
    [Key(100)]
    public Value Typ { get; set; }

    [Key(101)]
    public byte AboMonatAb { get; set; }

    [Key(102)]
    public byte AboMonatBis { get; set; }

    [Key(103)]
    public int Dauer { get; set; }

    [Key(104)]
    public int Vorverkauf { get; set; }

    public ProduktTyp DeepClone() =>
        new()
        {
            Code = Code,
            Description = Description,
            Typ = Typ,
            AboMonatAb = AboMonatAb,
            AboMonatBis = AboMonatBis,
            Dauer = Dauer,
            Vorverkauf = Vorverkauf
        };

    public override bool Equals(object obj)
    {
        return Equals(obj as ProduktTyp);
    }

    /// <summary>
    /// Compares all seven members that DeepClone copies, so a clone equals its source.
    /// </summary>
    public bool Equals(ProduktTyp other)
    {
        return other != null &&
               Code == other.Code &&
               Description == other.Description &&
               Typ == other.Typ &&
               AboMonatAb == other.AboMonatAb &&
               AboMonatBis == other.AboMonatBis &&
               Dauer == other.Dauer &&
               Vorverkauf == other.Vorverkauf;
    }

    public override int GetHashCode()
    {
        // Each step multiplies the running value by a constant and adds the next member's hash, so
        // changing the order of the members changes the result.
        var hashCode = -536149962;
        hashCode = hashCode * -1521134295 + base.GetHashCode();
        hashCode = hashCode * -1521134295 + Code.GetHashCode();
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Description);
        hashCode = hashCode * -1521134295 + Typ.GetHashCode();
        hashCode = hashCode * -1521134295 + AboMonatAb.GetHashCode();
        hashCode = hashCode * -1521134295 + AboMonatBis.GetHashCode();
        hashCode = hashCode * -1521134295 + Dauer.GetHashCode();
        hashCode = hashCode * -1521134295 + Vorverkauf.GetHashCode();
        return hashCode;
    }

    /// <summary>
    /// Null-tolerant equality through EqualityComparer.Default.
    /// </summary>
    public static bool operator ==(ProduktTyp left, ProduktTyp right)
    {
        return EqualityComparer<ProduktTyp>.Default.Equals(left, right);
    }

    public static bool operator !=(ProduktTyp left, ProduktTyp right)
    {
        return !(left == right);
    }
}
