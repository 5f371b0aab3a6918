using System;
using MessagePack;
using System.Xml.Serialization;

namespace Atrium.Modules.Fremdsysteme.VerbundSystem.Config
{
    /// <summary>
    /// Die TELVILIA Meldungslisten Klasse
    /// </summary>
    [Serializable]
    public sealed class TelviliaMessageList
    {
        /// <summary>
        /// Ruft den Dateinamen ab oder legt diesen fest.
        /// </summary>
        /// <value>Dateiname</value>
        [XmlAttribute("Filename")]
        public String FileName { get; set; }

        /// <summary>
        /// Ruft den Server-Pfad ab oder legt diesen fest.
        /// </summary>
        /// <value>Server-Pfad</value>
        [XmlAttribute]
        public String ServerPath { get; set; }
    }
}
