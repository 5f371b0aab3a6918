using System.Xml.Serialization;

namespace Atrium.Taxi
{
    /// <summary>
    /// Bildet einen Screenshot der Taxiquittung ab.
    /// </summary>
    public sealed class TaxiUnterschrift
    {
        #region Properties

        /// <summary>
        /// Gibt die Taxiabrechnungsidentifikationsnummer an.
        /// </summary>
        [XmlAttribute("T")]
        public string TaxiAbrechnungId { get; set; }

        /// <summary>
        /// Gibt den Byteblock des Bildschirmbildes an.
        /// </summary>
        [XmlAttribute("S")]
        public byte[] SCREENSHOT { get; set; }

        #endregion Properties
    }
}
