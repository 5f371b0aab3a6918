/*
 * Holds six Firma fields (Firmenname, USt-IdNr., classification, Gewerbe, planned yearly turnover
 * and an external organisation id) as a MessagePack record with value semantics. Clone copies
 * every property and ToString builds a short label. Equals, GetHashCode and the operators all work
 * over the same six properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Eos;
using Eos.Domain.Annotations;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class Firma : ICloneable<Firma>, ICloneable, IEquatable<Firma>
    {
        [Key(0)]
        [LocalizedStringLength(80)]
        [Display(Name = "Firmenname")]
        public string FirmenName { get; set; }

        [Key(1)]
        [LocalizedStringLength(14)]
        [Display(Name = "USt-IdNr.")]
        public string UmsatzsteuerIdentifikationsNummer { get; set; }

        [Key(2)]
        [LocalizedStringLength(20)]
        [Display(Name = "Klassifizierung der Firma")]
        public string FirmenKlassifizierung { get; set; }

        [Key(3)]
        [LocalizedStringLength(50)]
        [Display(Name = "Gewerbe der Firma")]
        public string FirmenGewerbe { get; set; }

        [Key(4)]
        [Display(Name = "Geplanter Jahresumsatz")]
        public int? GeplanterJahresUmsatzInEuro { get; set; }

        [Key(5)]
        [LocalizedStringLength(50)]
        [Display(Name = "Externe Organisationskennung")]
        public string ExterneOrganisationsKennung { get; set; }

        /// <summary>
        /// All six members are strings or int?, so this member-wise copy leaves the clone sharing
        /// no mutable state with the source.
        /// </summary>
        public Firma Clone()
        {
            return new Firma()
            {
                FirmenName = FirmenName,
                UmsatzsteuerIdentifikationsNummer = UmsatzsteuerIdentifikationsNummer,
                FirmenKlassifizierung = FirmenKlassifizierung,
                FirmenGewerbe = FirmenGewerbe,
                GeplanterJahresUmsatzInEuro = GeplanterJahresUmsatzInEuro,
                ExterneOrganisationsKennung = ExterneOrganisationsKennung
            };
        }

        object ICloneable.Clone() => Clone();

        public override string ToString()
        {
            // Shows only FirmenName, or an empty string when it is null, unless a USt-IdNr. is
            // set. With FirmenName "A" and UmsatzsteuerIdentifikationsNummer "X1" the result is "A
            // (X1)"; with a null FirmenName it is " (X1)".
            return string.IsNullOrEmpty(UmsatzsteuerIdentifikationsNummer)
                ? FirmenName ?? string.Empty
                : FirmenName + " (" + UmsatzsteuerIdentifikationsNummer + ")";
        }

        public override bool Equals(object obj)
        {
            // The as-cast turns null and foreign types into null, which the typed Equals rejects.
            return Equals(obj as Firma);
        }

        public bool Equals(Firma other)
        {
            // other != null goes through the overloaded operator, which lets EqualityComparer
            // handle the null case without calling back into this method. Strings compare
            // ordinally.
            return
                other != null && FirmenName == other.FirmenName &&
                UmsatzsteuerIdentifikationsNummer == other.UmsatzsteuerIdentifikationsNummer &&
                FirmenKlassifizierung == other.FirmenKlassifizierung &&
                FirmenGewerbe == other.FirmenGewerbe &&
                GeplanterJahresUmsatzInEuro == other.GeplanterJahresUmsatzInEuro &&
                ExterneOrganisationsKennung == other.ExterneOrganisationsKennung;
        }

        public override int GetHashCode()
        {
            int hashCode = 42277347;
            // Folds exactly the six members Equals compares, in the same order, so instances equal
            // by Equals get equal hashes. Null strings and a null turnover each contribute 0.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FirmenName);
            hashCode = hashCode * -1521134295 +
                       EqualityComparer<string>.Default.GetHashCode(UmsatzsteuerIdentifikationsNummer);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FirmenKlassifizierung);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FirmenGewerbe);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(GeplanterJahresUmsatzInEuro);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ExterneOrganisationsKennung);
            return hashCode;
        }

        public static bool operator ==(Firma left, Firma right)
        {
            // Two nulls are equal and one null is unequal; otherwise the typed Equals decides.
            return EqualityComparer<Firma>.Default.Equals(left, right);
        }

        public static bool operator !=(Firma left, Firma right)
        {
            return !(left == right);
        }
    }
}
