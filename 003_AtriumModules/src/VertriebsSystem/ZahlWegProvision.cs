/*
 * Serializable dated value pair, GueltigAb and Provision, with a copy and value equality; ZahlWeg
 * uses these when it clones and hashes its provision array.
 */
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class ZahlWegProvision : ICloner<ZahlWegProvision>, IEquatable<ZahlWegProvision>
    {
        [Key(0)]
        public DateTime GueltigAb { get; set; }

        [Key(1)]
        public decimal Provision { get; set; }

        public ZahlWegProvision DeepClone()
        {
            // Both members are value types, so a member-wise copy is already independent.
            var clone = new ZahlWegProvision
            {
                GueltigAb = GueltigAb,
                Provision = Provision
            };

            return clone;
        }

        public bool Equals(ZahlWegProvision other)
        {
            // DateTime equality compares ticks only, so the same tick value with a different Kind
            // still matches; decimal equality treats 1.5 and 1.50 as equal.
            return other != null && GueltigAb == other.GueltigAb && Provision == other.Provision;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ZahlWegProvision);
        }

        public override int GetHashCode()
        {
            var hashCode = 1572158219;
            hashCode = hashCode * -1521134295 + GueltigAb.GetHashCode();
            hashCode = hashCode * -1521134295 + Provision.GetHashCode();

            return hashCode;
        }

        public static bool operator ==(ZahlWegProvision left, ZahlWegProvision right)
        {
            // Null handling comes from EqualityComparer.Default, which is also why other != null
            // in Equals does not recurse.
            return EqualityComparer<ZahlWegProvision>.Default.Equals(left, right);
        }

        public static bool operator !=(ZahlWegProvision left, ZahlWegProvision right)
        {
            return !(left == right);
        }
    }
}
