/*
 * Filter with an optional date range and three flags for which Kontrollen kinds to include;
 * DeepClone copies all five value-type properties, so the copy shares nothing.
 */
namespace Atrium.Modules.Berichte.Wl.KontrollenBericht;

public sealed class AusgestellteMehrgebuehrenSearchContext : Eos.ICloner<AusgestellteMehrgebuehrenSearchContext>
{
    public DateTime? Von { get; set; }

    public DateTime? Bis { get; set; }

    public bool MitKontrollen { get; set; }

    public bool MitBahnsteigKontrollen { get; set; }

    public bool MitIntensivKontrollen { get; set; }

    public AusgestellteMehrgebuehrenSearchContext DeepClone() => new() {
        Von = Von,
        Bis = Bis,
        MitKontrollen = MitKontrollen,
        MitBahnsteigKontrollen = MitBahnsteigKontrollen,
        MitIntensivKontrollen = MitIntensivKontrollen
    };
}
