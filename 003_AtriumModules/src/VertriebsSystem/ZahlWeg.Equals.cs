/*
 * Gives ZahlWeg value equality: two instances match when every listed scalar field matches and
 * their Provisionen hold equal elements in the same order.
 */
namespace Atrium.Modules.VertriebsSystem
{
    public sealed partial class ZahlWeg
    {
        /// <summary>
        /// Compares the fields GetHashCode covers; a null commission array equals an empty one.
        /// </summary>
        public bool Equals(ZahlWeg other)
        {
            // SequenceEqual compares element by element with ZahlWegProvision's default equality,
            // so order counts: null against a zero-length array is equal, but [a, b] against [b,
            // a] is not.
            return other != null &&
                   Code == other.Code &&
                   Description == other.Description &&
                   BuchungsKreisId == other.BuchungsKreisId &&
                   MandantId == other.MandantId &&
                   IsProvisionsfaehig == other.IsProvisionsfaehig &&
                   IsBuchungsZahlWegActiveForRechnung == other.IsBuchungsZahlWegActiveForRechnung &&
                   IsRechnungslegungAktivForVertrag == other.IsRechnungslegungAktivForVertrag &&
                   MetaDatenErstellen == other.MetaDatenErstellen &&
                   GuthabenVortragErstellenAktiv == other.GuthabenVortragErstellenAktiv &&
                   Typ == other.Typ &&
                   (Provisionen ?? Array.Empty<ZahlWegProvision>()).SequenceEqual(other.Provisionen ?? Array.Empty<ZahlWegProvision>());
        }
    }
}
