using System;
using MessagePack;
namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.TagVerwaltung
{
    /// <summary>
    /// Ein NFC Tag
    /// </summary>
    [MessagePackObject]
    public sealed class NFCTag : DbEntity, ICloner<NFCTag>
    {
        /// <summary>
        /// Id des TAGS
        /// </summary>
        [Key(893111)]
        public string TagId { get; set; }

        /// <summary>
        /// MT-Seriennummer
        /// </summary>
        [Key(893112)]
        public string MtSerialNumber { get; set; }
        /// <summary>
        /// Personalnummer
        /// </summary>
        [Key(893113)]
        public string PersonalNummer { get; set; }

        /// <summary>
        /// Erzeugungsdatum
        /// </summary>
        [Key(893115)]
        public DateTime ErzeugungsDatum { get; set; }
        /// <summary>
        /// Aktuelle Linie
        /// </summary>
        [Key(893116)]
        public string Linie { get; set; }

        /// <summary>
        /// Aktuelle Haltestelle
        /// </summary>
        [Key(893117)]
        public string Haltestelle { get; set; }

        /// <summary>
        /// Aktuelle Fahrtrichtung
        /// </summary>
        [Key(893118)]
        public string Fahrtrichtung { get; set; }

        /// <summary>
        /// Aktuelle Longitude
        /// </summary>
        [Key(893119)]
        public double? Longitude { get; set; }

        /// <summary>
        /// Aktuelle Latitude
        /// </summary>
        [Key(893121)]
        public double? Latitude { get; set; }

        /// <summary>
        /// Anmerkung
        /// </summary>
        [Key(89312143)]
        public string Anmerkung { get; set; }

        /// <summary>
        /// Ztusatztext
        /// </summary>
        [Key(8931222)]
        public string Zusatztext { get; set; }

        /// <summary>
        /// Identifier des Standortes
        /// </summary>
        [Key(893155)]
        public string HastusStandortIdentifier { get; set; }

        /// <summary>
        /// Status aktiv ja/nein
        /// </summary>
        [Key(893166)]
        public bool Aktiv { get; set; }

        /// <summary>
        /// All members are values or strings; only the row version array is copied.
        /// </summary>
        public NFCTag DeepClone()
        {
            var clone = (NFCTag)MemberwiseClone();
            clone.RV = (byte[])RV?.Clone();
            return clone;
        }
    }
}
