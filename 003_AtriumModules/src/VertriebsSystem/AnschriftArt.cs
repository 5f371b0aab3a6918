/*
 * Holds one MessagePack-serializable AnschriftArt record: its ids, Bezeichnung, AnschriftArtTyp,
 * an Aktiv flag and ten pairs of ...Sichtbar/...Erforderlich flags, on top of the Code and
 * Description inherited from StringCodeLongTextEntity. Equality is by value. Equals(object), the
 * == operator and the != operator all end in the typed Equals, which compares every one of those
 * members. GetHashCode folds the same members into one int. GetDisplayName derives its text from
 * the AnschriftArtTyp value alone.
 */
using System;
using System.Collections.Generic;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    /// <summary>
    /// The [Key] numbers below fix each property's slot in the MessagePack data. A number must not
    /// repeat within this class or its base class, and renumbering a property breaks reading data
    /// that was written under the old number.
    /// </summary>
    [MessagePackObject]
    public sealed class AnschriftArt : StringCodeLongTextEntity, IEquatable<AnschriftArt>
    {
        [Key(200)]
        public string AnschriftArtId { get; set; }

        [Key(201)]
        public int MandantId { get; set; }

        [Key(202)]
        public string Bezeichnung { get; set; }

        [Key(203)]
        public AnschriftArtTyp AnschriftArtTyp { get; set; }

        [Key(204)]
        public bool Aktiv { get; set; }

        /// <summary>
        /// From here through key 224 the flags come in ...Sichtbar/...Erforderlich pairs per part
        /// name (Strasse, Ort, HausNr and so on). Nothing in this class links the two flags of a
        /// pair, so an ...Erforderlich flag can be true while its ...Sichtbar partner is false.
        /// </summary>
        [Key(205)]
        public bool IsStrasseSichtbar { get; set; }

        [Key(206)]
        public bool IsStrasseErforderlich { get; set; }

        [Key(207)]
        public bool IsOrtSichtbar { get; set; }

        [Key(208)]
        public bool IsOrtErforderlich { get; set; }

        [Key(209)]
        public bool IsHausNrSichtbar { get; set; }

        [Key(210)]
        public bool IsHausNrErforderlich { get; set; }

        [Key(211)]
        public bool IsHausNrZusatzSichtbar { get; set; }

        [Key(212)]
        public bool IsHausNrZusatzErforderlich { get; set; }

        [Key(213)]
        public bool IsPostleitzahlSichtbar { get; set; }

        [Key(214)]
        public bool IsPostleitzahlErforderlich { get; set; }

        [Key(215)]
        public bool IsLandSichtbar { get; set; }

        [Key(216)]
        public bool IsLandErforderlich { get; set; }

        [Key(217)]
        public bool IsPostfachNummerSichtbar { get; set; }

        [Key(218)]
        public bool IsPostfachNummerErforderlich { get; set; }

        [Key(219)]
        public bool IsWohnhaftBeiVornameSichtbar { get; set; }

        [Key(220)]
        public bool IsWohnhaftBeiVornameErforderlich { get; set; }

        [Key(221)]
        public bool IsWohnhaftBeiNachnameSichtbar { get; set; }

        [Key(222)]
        public bool IsWohnhaftBeiNachnameErforderlich { get; set; }

        [Key(223)]
        public bool IsWohnhaftBeiFirmaSichtbar { get; set; }

        [Key(224)]
        public bool IsWohnhaftBeiFirmaErforderlich { get; set; }

        public string GetDisplayName()
        {
            // Only AnschriftArtTyp feeds the result, so two instances with different Bezeichnung
            // but the same AnschriftArtTyp show the same display name.
            return Eos.Enum<AnschriftArtTyp>.GetLongText(this.AnschriftArtTyp);
        }

        public override bool Equals(object obj)
        {
            // The as-cast yields null for null or for any other type. The item != null test is
            // then false without reaching the typed Equals, because the overloaded operator leaves
            // null handling to EqualityComparer.
            AnschriftArt item = obj as AnschriftArt;
            return item != null && Equals(item);
        }

        public bool Equals(AnschriftArt art)
        {
            // Compares the inherited Code and Description plus all 25 properties declared here.
            // Strings use ordinal ==, so a case difference counts as unequal and two nulls match.
            // A property added to the class is ignored by equality unless it is added here and in
            // GetHashCode.
            return art != null &&
                   Code == art.Code &&
                   Description == art.Description &&
                   AnschriftArtId == art.AnschriftArtId &&
                   MandantId == art.MandantId &&
                   Bezeichnung == art.Bezeichnung &&
                   AnschriftArtTyp == art.AnschriftArtTyp &&
                   Aktiv == art.Aktiv &&
                   IsStrasseSichtbar == art.IsStrasseSichtbar &&
                   IsStrasseErforderlich == art.IsStrasseErforderlich &&
                   IsOrtSichtbar == art.IsOrtSichtbar &&
                   IsOrtErforderlich == art.IsOrtErforderlich &&
                   IsHausNrSichtbar == art.IsHausNrSichtbar &&
                   IsHausNrErforderlich == art.IsHausNrErforderlich &&
                   IsHausNrZusatzSichtbar == art.IsHausNrZusatzSichtbar &&
                   IsHausNrZusatzErforderlich == art.IsHausNrZusatzErforderlich &&
                   IsPostleitzahlSichtbar == art.IsPostleitzahlSichtbar &&
                   IsPostleitzahlErforderlich == art.IsPostleitzahlErforderlich &&
                   IsLandSichtbar == art.IsLandSichtbar &&
                   IsLandErforderlich == art.IsLandErforderlich &&
                   IsPostfachNummerSichtbar == art.IsPostfachNummerSichtbar &&
                   IsPostfachNummerErforderlich == art.IsPostfachNummerErforderlich &&
                   IsWohnhaftBeiVornameSichtbar == art.IsWohnhaftBeiVornameSichtbar &&
                   IsWohnhaftBeiVornameErforderlich == art.IsWohnhaftBeiVornameErforderlich &&
                   IsWohnhaftBeiNachnameSichtbar == art.IsWohnhaftBeiNachnameSichtbar &&
                   IsWohnhaftBeiNachnameErforderlich == art.IsWohnhaftBeiNachnameErforderlich &&
                   IsWohnhaftBeiFirmaSichtbar == art.IsWohnhaftBeiFirmaSichtbar &&
                   IsWohnhaftBeiFirmaErforderlich == art.IsWohnhaftBeiFirmaErforderlich;
        }

        public override int GetHashCode()
        {
            // Starts from a fixed seed and, for each member, multiplies the running value by the
            // same constant before adding that member's hash, so the order of the lines matters.
            // base.GetHashCode() goes in first, then the members Equals compares, in the same
            // order. Null strings hash to 0. Changing any property while the instance is a HashSet
            // element or Dictionary key makes it unfindable.
            int hashCode = 1518907567;
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Code);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Description);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(AnschriftArtId);
            hashCode = hashCode * -1521134295 + MandantId.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Bezeichnung);
            hashCode = hashCode * -1521134295 + AnschriftArtTyp.GetHashCode();
            hashCode = hashCode * -1521134295 + Aktiv.GetHashCode();
            hashCode = hashCode * -1521134295 + IsStrasseSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsStrasseErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsOrtSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsOrtErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsHausNrSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsHausNrErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsHausNrZusatzSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsHausNrZusatzErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsPostleitzahlSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsPostleitzahlErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsLandSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsLandErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsPostfachNummerSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsPostfachNummerErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsWohnhaftBeiVornameSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsWohnhaftBeiVornameErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsWohnhaftBeiNachnameSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsWohnhaftBeiNachnameErforderlich.GetHashCode();
            hashCode = hashCode * -1521134295 + IsWohnhaftBeiFirmaSichtbar.GetHashCode();
            hashCode = hashCode * -1521134295 + IsWohnhaftBeiFirmaErforderlich.GetHashCode();
            return hashCode;
        }

        public static bool operator ==(AnschriftArt left, AnschriftArt right)
        {
            // EqualityComparer<AnschriftArt>.Default gives true for two nulls and false when only
            // one side is null; otherwise it calls the typed Equals.
            return EqualityComparer<AnschriftArt>.Default.Equals(left, right);
        }

        public static bool operator !=(AnschriftArt left, AnschriftArt right)
        {
            return !(left == right);
        }
    }
}
