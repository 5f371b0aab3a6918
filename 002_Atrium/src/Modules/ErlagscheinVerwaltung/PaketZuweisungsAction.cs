/*
 * Plain data describing a package assignment: the prefix with its first and last number, the
 * package and unit counts, units per package and leftover units, padding places and padding
 * character, the Dienstelle and the ZuweisungsArt.
 */
namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class PaketZuweisungsAction
  {
    public string Praefix { get; set; }

    public string ErsteNummer { get; set; }

    public string LetzteNummer { get; set; }

    public int AnzahlPakete { get; set; }

    public int AnzahlEinheiten { get; set; }

    public int EinheitenPerPaket { get; set; }

    public int VerbleibendeEinheiten { get; set; }

    public int AuffüllungsStellen { get; set; }

    public char AuffüllungsZeichen { get; set; }

    public Dienstelle Dienstelle { get; set; }

    public ZuweisungsArt Art { get; set; }
  }
}
