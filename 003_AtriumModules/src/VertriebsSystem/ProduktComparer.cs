using System.Collections.Generic;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
/// Equality Comparer to compare <see cref="VtsProdukt"/> objects using <see cref="Produkt.ProduktId"/> and <see cref="Produkt.TarifVersionNummer"/> for comparison.
/// </summary>
public sealed class ProduktComparer : IEqualityComparer<VtsProdukt>
{
    /// <summary>
    /// Null equals only null; otherwise matches on product id and tariff version number.
    /// </summary>
    public bool Equals(VtsProdukt x, VtsProdukt y)
    {
        if (x == null || y == null)
        {
            return x == null && y == null;
        }

        return x.ProduktId == y.ProduktId && x.TarifVersionNummer == y.TarifVersionNummer;
    }

    /// <summary>
    /// Delegates to the object's own hash, so it must stay consistent with the id and version match
    /// above; a null argument throws.
    /// </summary>
    public int GetHashCode(VtsProdukt obj)
    {
        return obj.GetHashCode();
    }
}
