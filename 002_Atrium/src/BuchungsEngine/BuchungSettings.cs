using System.ComponentModel.DataAnnotations;
using Eos.Storage;

namespace Atrium.BuchungsEngine
{
    /// <summary>
    /// Diese Klasse enthält die Produktselektoren, Vorgänge und Zahlwege für das automatische Buchen von Produkten
    /// </summary>
    public sealed class BuchungSettings : IBuchungSettings
    {
        /// <inheritdoc />
        public string ManuelleBuchungVorgang { get; set; }

        /// <inheritdoc />
        public string ManuelleBuchungZahlWeg { get; set; }

        /// <inheritdoc />
        public string UmbuchungProduktSelektor { get; set; }

        /// <inheritdoc />
        public string DachverbandUmbuchungProduktSelektor { get; set; }

        /// <inheritdoc />
        public string NachberechnungForderungProdukt { get; set; }

        /// <inheritdoc />
        public string NachberechnungGutschriftProdukt { get; set; }

        /// <inheritdoc />
        public string RatenvertragAusbuchungProduktSelektor { get; set; }

        /// <inheritdoc />
        public string RatenvertragForderungProduktSelektor { get; set; }
    }
}
