using System;
using System.Xml.Serialization;

namespace Atrium.Modules.Fremdsysteme.HintergrundSystem
{
    /// <summary>
    /// Die HGS Server Status Klasse
    /// </summary>
    [Serializable]
    public sealed class HgsServerStatus
    {
        /// <summary>
        /// Ruft den Server-Namen ab oder legt diesen fest.
        /// </summary>
        /// <value>Server-Name</value>
        [XmlAttribute]
        public String ServerName { get; set; }

        /// <summary>
        /// Ruft den Status-Signal ab oder legt diesen fest.
        /// </summary>
        /// <value>Status-Signal</value>
        [XmlAttribute]
        public StatusSignal StatusSignal { get; set; }


        /// <summary>
        /// Ruft den Status-Signal-Text ab oder legt diesen fest.
        /// </summary>
        /// <value>Status-Signal-Text</value>
        [XmlAttribute]
        public String StatusSignalText { get; set; }

        /// <summary>
        /// Ruft den letzten Verbindungszeitpunkt ab oder legt diesen fest.
        /// </summary>
        /// <value>Letzter Verbindungszeitpunkt</value>
        [XmlAttribute]
        public DateTime LetzteVerbindung { get; set; }

        /// <summary>
        /// Ruft den letzten Versuchszeitpunkt ab  oder legt diesen fest.
        /// </summary>
        /// <value>Letzter Versuchszeitpunkt</value>
        [XmlAttribute]
        public DateTime LetzterVersuch { get; set; }

        /// <summary>
        /// Ruft den Status-Text ab oder legt diesen fest.
        /// </summary>
        /// <value>Status-Text</value>
        [XmlAttribute]
        public String StatusText { get; set; }

        /// <summary>
        /// Ruft den Server-Host ab oder legt diesen fest.
        /// </summary>
        /// <value>Server-Host</value>
        [XmlAttribute]
        public String ServerHost { get; set; }

        /// <summary>
        /// Ruft die Online Kennzeichnung ab oder legt diese fest.
        /// </summary>
        /// <value>Online Kennzeichnung</value>
        [XmlAttribute]
        public Boolean Online { get; set; }
    }
}
