/*
 * Serializable Mehrwertsteuer entry that adds a tariff version, a percentage, a short name and a
 * tax code to a code-and-text base, and offers a deep copy and value equality. DeepClone clones
 * the version through its own DeepClone and copies the rest. Equals, GetHashCode and the two
 * operators form one chain: the operators go through EqualityComparer, which settles null cases
 * itself and otherwise calls the typed Equals.
 */
using Atrium.Modules.Tarif;
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    /// <summary>
    /// Equality compares version, code, percentage and short name; the tax code feeds neither the
    /// hash nor equality.
    /// </summary>
    [MessagePackObject]
    public sealed class Mehrwertsteuer : CodeLongTextEntity<int>, IEquatable<Mehrwertsteuer>, ICloner<Mehrwertsteuer>
    {
        [Key(100)]
        public Tarif.Version Version { get; set; }

        [Key(101)]
        public decimal Prozent { get; set; }

        [Key(102)]
        public string KurzBezeichnung { get; set; }

        [Key(103)]
        public string SteuerCode { get; set; }

        public Mehrwertsteuer DeepClone()
        {
            // Strings are immutable, so copying their references is enough; only the version needs
            // its own clone, and a null version stays null.
            return new Mehrwertsteuer
            {
                Version = Version?.DeepClone(),
                Code = Code,
                Description = Description,
                KurzBezeichnung = KurzBezeichnung,
                SteuerCode = SteuerCode,
                Prozent = Prozent
            };
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Mehrwertsteuer);
        }

        public bool Equals(Mehrwertsteuer other)
        {
            // The check other != null goes through the overloaded operator, which returns false
            // for a null side without calling this method again, so there is no recursion. Prozent
            // uses decimal equality, so 19.0 and 19.00 match.
            return other != null &&
                   Version == other.Version &&
                   Code == other.Code &&
                   Prozent == other.Prozent &&
                   KurzBezeichnung == other.KurzBezeichnung;
        }

        public override int GetHashCode()
        {
            var hashCode = 2086550150;
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            // A null version contributes zero for this term only.
            hashCode = hashCode * -1521134295 + (Version?.GetHashCode() ?? 0);
            hashCode = hashCode * -1521134295 + Prozent.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(KurzBezeichnung);

            return hashCode;
        }

        public static bool operator ==(Mehrwertsteuer mehrwertsteuer1, Mehrwertsteuer mehrwertsteuer2)
        {
            return EqualityComparer<Mehrwertsteuer>.Default.Equals(mehrwertsteuer1, mehrwertsteuer2);
        }

        public static bool operator !=(Mehrwertsteuer mehrwertsteuer1, Mehrwertsteuer mehrwertsteuer2)
        {
            return !(mehrwertsteuer1 == mehrwertsteuer2);
        }
    }
}
