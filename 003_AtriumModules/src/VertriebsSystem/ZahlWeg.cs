/*
 * Serializable code-and-text entry scoped to a BuchungsKreisId that holds a MandantId, a
 * ZahlWegTyp, several boolean switches and an array of dated ZahlWegProvision values.
 * IstBarzahlung and MandatRequired are derived from Typ and never serialized. Clone and DeepClone
 * give the same deep copy, cloning each provision, while GetHashCode folds every stored member,
 * provisions included, into one value, and the operators route through EqualityComparer to the
 * typed Equals.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Eos;
using Eos.Collections;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed partial class ZahlWeg : BuchungskreisStringCodeLongTextEntity, ICloner<ZahlWeg>, IEquatable<ZahlWeg>
    {
        /// <summary>
        /// Holds the code string Uberweisung as a constant so callers need not repeat the literal.
        /// </summary>
        public static class Ids
        {
            public const string Uberweisung = "ÜB";
        }

        [Key(300)]
        public int MandantId { get; set; }

        [Key(301)]
        public ZahlWegTyp Typ { get; set; }

        [Key(302)]
        public bool IsProvisionsfaehig { get; set; }

        [Key(303)]
        public ZahlWegProvision[] Provisionen { get; set; }

        [Key(304)]
        public bool IsRechnungslegungAktivForVertrag { get; set; }

        [Key(305)]
        public bool MetaDatenErstellen { get; set; }

        [Key(306)]
        public bool IsBuchungsZahlWegActiveForRechnung { get; set; }

        [Key(307)]
        public bool GuthabenVortragErstellenAktiv { get; set; }

        /// <summary>
        /// Ermittelt sich an Hand des aktuellen ZahlWegTyps
        /// </summary>
        [Display(Name = "Ist Barzahlung", Description = "Gibt an, ob es sich bei diesem Zahlweg um eine Barzahlung handelt. Bei Barzahlungen ist keine Mandatsabfrage notwendig.")]
        [XmlIgnore]
        [IgnoreMember]
        public bool IstBarzahlung => Typ == ZahlWegTyp.Barzahlung;

        /// <summary>
        /// Ermittelt sich an Hand des aktuellen ZahlWegTyps
        /// </summary>
        [Display(Name = "Mandat benötigt", Description = "Gibt an, ob für diesen Zahlweg ein SEPA-Mandat abgeschlossen werden muss.")]
        [XmlIgnore]
        [IgnoreMember]
        public bool MandatRequired => Typ == ZahlWegTyp.SepaAbbuchung;

        public ZahlWeg Clone()
        {
            // Each provision is copied through its own DeepClone into a new array, so the copy and
            // the original share no provision objects; a null array stays null.
            var clone = new ZahlWeg
            {
                Code = Code,
                MandantId = MandantId,
                BuchungsKreisId = BuchungsKreisId,
                Description = Description,
                Typ = Typ,
                IsProvisionsfaehig = IsProvisionsfaehig,
                IsRechnungslegungAktivForVertrag = IsRechnungslegungAktivForVertrag,
                MetaDatenErstellen = MetaDatenErstellen,
                IsBuchungsZahlWegActiveForRechnung = IsBuchungsZahlWegActiveForRechnung,
                GuthabenVortragErstellenAktiv = GuthabenVortragErstellenAktiv,
                Provisionen = Provisionen?.Select(provision => provision.DeepClone()).ToArray()
            };

            return clone;
        }


        /// <summary>
        /// DeepClone is the ICloner member and returns the already deep copy that Clone builds.
        /// </summary>
        public ZahlWeg DeepClone()
        {
            return Clone();
        }

        public override bool Equals(object obj)
        {
            // An argument that is not a ZahlWeg becomes null through as and so compares unequal.
            return Equals(obj as ZahlWeg);
        }

        public override int GetHashCode()
        {
            var hashCode = -1369729369;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Code);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Description);
            hashCode = hashCode * -1521134295 + BuchungsKreisId.GetHashCode();
            hashCode = hashCode * -1521134295 + MandantId.GetHashCode();
            hashCode = hashCode * -1521134295 + IsProvisionsfaehig.GetHashCode();
            hashCode = hashCode * -1521134295 + IsBuchungsZahlWegActiveForRechnung.GetHashCode();
            hashCode = hashCode * -1521134295 + IsRechnungslegungAktivForVertrag.GetHashCode();
            hashCode = hashCode * -1521134295 + MetaDatenErstellen.GetHashCode();
            hashCode = hashCode * -1521134295 + GuthabenVortragErstellenAktiv.GetHashCode();
            hashCode = hashCode * -1521134295 + Typ.GetHashCode();

            // The lambda reassigns the captured local, folding each provision's hash in array
            // order, so the same provisions in another order hash differently; a null array adds
            // nothing and hashes like an empty one.
            Provisionen?.ForEach(provision => hashCode = hashCode * -1521134295 + provision.GetHashCode());
            
            return hashCode;
        }

        public static bool operator ==(ZahlWeg left, ZahlWeg right)
        {
            // EqualityComparer.Default returns true for two nulls and false when only one side is
            // null; otherwise it calls the typed Equals.
            return EqualityComparer<ZahlWeg>.Default.Equals(left, right);
        }

        public static bool operator !=(ZahlWeg left, ZahlWeg right)
        {
            return !(left == right);
        }
    }
}
