using System;
using System.Xml.Serialization;
using MessagePack;

namespace Atrium.Modules.Sepa
{
    /// <summary>
    /// Repräsentiert die Schema-Daten für den IBAN jeden Landes.
    /// Diese Klasse ist nur ein Datenträger, Logik somit im Caller angelegt (Provider/IbanSchemaProvider)
    /// </summary>
    [Serializable]
    [MessagePackObject]
    public sealed class IbanData
    {
        /// <summary>
        /// Soll die Länderkennung aktiviert werden
        /// </summary>
        [Key( 0 ), XmlAttribute]
        public bool Aktiv { get; set; }

        /// <summary>
        /// Länderkennung
        /// </summary>
        [Key( 1 ), XmlAttribute]
        public string CountryCode { get; set; }

        /// <summary>
        /// Landesname des Länderkennung
        /// </summary>
        [Key( 2 ), XmlAttribute]
        public string Country { get; set; }

        /// <summary>
        /// Die Gesamte Länge des IBANs.
        /// </summary>
        [Key( 3 ), XmlAttribute]
        public int Length { get; set; }

        /// <summary>
        /// Das zu erwartende IBAN Format
        /// </summary>
        [Key( 4 ), XmlAttribute]
        public string Pattern { get; set; }

        /// <summary>
        /// Ein vom IBAN abweichend zu erwartendes Format waehrend der Pruefsummenberechnung
        /// </summary>
        [Key( 5 ), XmlAttribute]
        public string PatternCheckSum { get; set; }
    }
}
