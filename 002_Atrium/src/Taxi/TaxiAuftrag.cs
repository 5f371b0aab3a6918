using System;
using System.Xml.Serialization;

namespace Atrium.Taxi
{
    /// <summary>
    /// Transportiert einen Taxiauftrag.
    /// </summary>
    public sealed class TaxiAuftrag
    {
        #region Properties

        /// <summary>
        /// Gibt die Konzessionsnummer an.
        /// </summary>
        [XmlAttribute("K")]
        public string KONZESSIONSNUMMER { get; set; }

        /// <summary>
        /// Gibt den Zahlungsdatumszeitstempel an.
        /// </summary>
        [XmlAttribute("D")]
        public DateTime DATUM { get; set; }

        /// <summary>
        /// Gibt die Zahlungsidentifikationsnnummer an.
        /// </summary>
        [XmlAttribute("Z")]
        public uint ZAHLUNGSID { get; set; }

        /// <summary>
        /// Gibt die App-Instanznummer an.
        /// </summary>
        [XmlAttribute("A")]
        public int APPINSTANZNUMMER { get; set; }

        /// <summary>
        /// Gibt die Kartenverkaufspunkt-Id an.
        /// </summary>
        [XmlAttribute("KI")]
        public int KVPID { get; set; }

        /// <summary>
        /// Gibt den Bruttozahlungsbetrag an.
        /// </summary>
        [XmlAttribute("B")]
        public int BETRAG { get; set; }

        /// <summary>
        /// Gibt die Referenznummer an.
        /// </summary>
        [XmlAttribute("R")]
        public string REFERENZNUMMER { get; set; }

        /// <summary>
        /// Gibt die Taxiabrechnungsidentifikationsnummer an.
        /// </summary>
        [XmlAttribute("T")]
        public string TaxiAbrechnungId { get; set; }

        #endregion Properties
    }
}
