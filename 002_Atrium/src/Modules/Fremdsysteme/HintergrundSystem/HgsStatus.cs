using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Atrium.Modules.Fremdsysteme.HintergrundSystem
{
    /// <summary>
    /// Die HGS Status Klasse
    /// </summary>
    [Serializable]
    public sealed class HgsStatus
    {
        /// <summary>
        /// Ruft den Server Status ab oder legt diesen fest.
        /// </summary>
        /// <value>Server Status</value>
        [XmlElement]
        public HgsServerStatus Server { get; set; }

        /// <summary>
        /// Ruft die Datei-Status-Liste ab oder legt diese fest.
        /// </summary>
        /// <value>Datei-Status-Liste</value>
        [XmlElement]
        public List<HgsFileStatus> Files { get; set; } = new List<HgsFileStatus>();
    }
}
