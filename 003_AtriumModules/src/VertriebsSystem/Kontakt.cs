/*
 * Holds six Kontakt strings (three phone numbers, a fax number and two e-mail addresses) as a
 * MessagePack record with value semantics. ToString joins the non-empty ones into one line and
 * Clone copies all six. Equals, GetHashCode and the operators compare the same six members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Eos;
using Eos.Domain.Annotations;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class Kontakt : ICloneable<Kontakt>, ICloneable, IEquatable<Kontakt>
    {
        [Key(0)]
        [LocalizedStringLength(50)]
        [Display(Name = "Telefon - Privat")]
        public string TelefonNummerPrivat { get; set; }

        [Key(1)]
        [LocalizedStringLength(50)]
        [Display(Name = "Telefon - Firma")]
        public string TelefonNummerFirma { get; set; }

        [Key(2)]
        [LocalizedStringLength(50)]
        [Display(Name = "Telefon - Mobil")]
        public string TelefonNummerMobil { get; set; }

        [Key(3)]
        [LocalizedStringLength(50)]
        [Display(Name = "Fax")]
        public string FaxNummer { get; set; }

        [Key(4)]
        [Display(Name = "E-Mail")]
        [LocalizedStringLength(255)]
        public string Email { get; set; }

        [Key(5)]
        [LocalizedStringLength(255)]
        [Display(Name = "E-Mail 2")]
        public string Email2 { get; set; }

        public override string ToString()
        {
            // The array fixes the output order: e-mails first, then fax, then the Firma, Mobil and
            // Privat numbers. This differs from the declaration order.
            string[] array = new string[6]
            {
                Email,
                Email2,
                FaxNummer,
                TelefonNummerFirma,
                TelefonNummerMobil,
                TelefonNummerPrivat
            };
            // Null and empty entries are dropped before joining, so no doubled separators appear.
            // With only Email "E1" and TelefonNummerMobil "M1" set, the result is "E1; M1"; with
            // nothing set it is an empty string.
            return string.Join("; ", array.Where(k => !string.IsNullOrEmpty(k)));
        }

        public Kontakt Clone()
        {
            // A member-wise copy of six strings, so the clone shares no mutable state with the
            // source.
            Kontakt kontakt = new Kontakt();
            kontakt.TelefonNummerPrivat = TelefonNummerPrivat;
            kontakt.TelefonNummerFirma = TelefonNummerFirma;
            kontakt.TelefonNummerMobil = TelefonNummerMobil;
            kontakt.FaxNummer = FaxNummer;
            kontakt.Email = Email;
            kontakt.Email2 = Email2;
            return kontakt;
        }

        object ICloneable.Clone() => Clone();

        public override bool Equals(object obj)
        {
            return Equals(obj as Kontakt);
        }

        public bool Equals(Kontakt other)
        {
            // Ordinal comparison per member: "A" and "a" differ, two nulls match, but null and ""
            // do not.
            return other != null &&
                   TelefonNummerPrivat == other.TelefonNummerPrivat &&
                   TelefonNummerFirma == other.TelefonNummerFirma &&
                   TelefonNummerMobil == other.TelefonNummerMobil &&
                   FaxNummer == other.FaxNummer &&
                   Email == other.Email &&
                   Email2 == other.Email2;
        }

        public override int GetHashCode()
        {
            // Hashes exactly the members Equals compares, so equal instances get equal hashes. A
            // null member contributes 0.
            var hashCode = 1724333840;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.TelefonNummerPrivat);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.TelefonNummerFirma);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.TelefonNummerMobil);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.FaxNummer);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Email);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Email2);
            return hashCode;
        }

        public static bool operator ==(Kontakt left, Kontakt right)
        {
            // Two nulls are equal and one null is unequal; otherwise the typed Equals decides. The
            // other != null test in Equals also lands here.
            return EqualityComparer<Kontakt>.Default.Equals(left, right);
        }

        public static bool operator !=(Kontakt left, Kontakt right)
        {
            return !(left == right);
        }
    }
}
