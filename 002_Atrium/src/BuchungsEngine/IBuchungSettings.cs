/*
 * Declares eight read-write string settings that implementations provide and callers may change.
 * The interface sets no defaults, validation or null handling, so each implementation decides
 * these itself.
 */
namespace Atrium.BuchungsEngine;

public interface IBuchungSettings
{
    string ManuelleBuchungVorgang { get; set; }

    string ManuelleBuchungZahlWeg { get; set; }

    string UmbuchungProduktSelektor { get; set; }

    string DachverbandUmbuchungProduktSelektor { get; set; }

    string NachberechnungForderungProdukt { get; set; }

    string NachberechnungGutschriftProdukt { get; set; }

    string RatenvertragAusbuchungProduktSelektor { get; set; }

    string RatenvertragForderungProduktSelektor { get; set; }
}
