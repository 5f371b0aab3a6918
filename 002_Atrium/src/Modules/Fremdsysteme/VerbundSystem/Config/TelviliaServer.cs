using System;
using System.Collections.Generic;
using MessagePack;
using JetBrains.Annotations;
using System.Xml.Serialization;

namespace Atrium.Modules.Fremdsysteme.VerbundSystem.Config
{
    /// <summary>
    /// Die TELVILIA Server Klasse
    /// </summary>
    [System.Serializable]
    public sealed class TelviliaServer
    {
        /// <summary>
        /// Ruft die Online Kennzeichnung ab oder legt diese fest.
        /// </summary>
        /// <value>Online Kennzeichnung</value>
        [UsedImplicitly]
        [XmlIgnore]
        public Boolean Online { get; set; }

        /// <summary>
        /// Ruft den letzten Startzeitpunkt ab oder legt diesen fest.
        /// </summary>
        /// <value>Letzter Startzeitpunkt</value>
        [XmlIgnore]
        public DateTime LastStart { get; set; }

        /// <summary>
        /// Ruft den letzten Verbindungszeitpunkt ab oder legt diesen fest.
        /// </summary>
        /// <value>Letzter Verbindungszeitpunkt</value>
        [XmlIgnore]
        public DateTime LastConnect { get; set; }

        /// <summary>
        /// Ruft den letzten Server-Status-Text ab oder legt diesen fest.
        /// </summary>
        /// <value>Letzter Server-Status-Text</value>
        [XmlIgnore]
        public String LastServerStatusText { get; set; }

        /// <summary>
        /// Ruft die Status-Ampel ab oder legt diese fest.
        /// </summary>
        /// <value>Status-Ampel</value>
        [XmlIgnore]
        public StatusSignal StatusSignal { get; set; }

        /// <summary>
        /// Ruft den Server-Typ ab oder legt diesen fest.
        /// </summary>
        /// <value>Server Typ</value>
        [XmlAttribute]
        public ServerTyp ServerTyp { get; set; }

        /// <summary>
        /// Ruft die Server-Datenbank Id ab oder legt diese fest.
        /// </summary>
        /// <value>Server DB-Id</value>
        [XmlAttribute]
        public Int32 ServerDbId { get; set; }

        /// <summary>
        /// Ruft die Mandant Id ab oder legt diese fest.
        /// </summary>
        /// <value>Mandant Id</value>
        [XmlAttribute]
        public Int32 Mandant { get; set; }

        /// <summary>
        /// Ruft die Client Id ab oder legt diese fest.
        /// </summary>
        /// <value>Client Id</value>
        [XmlAttribute]
        public Int32 ClientId { get; set; }

        /// <summary>
        /// Ruft die Verkehrsunternehmen Id ab oder legt diese fest.
        /// </summary>
        /// <value>Verkehrsunternehmen Id</value>
        [XmlAttribute]
        public Int32 VuId { get; set; }

        /// <summary>
        /// Ruft den Namen ab oder legt diesen fest.
        /// </summary>
        /// <value>Name</value>
        [XmlAttribute]
        public String Name { get; set; }

        /// <summary>
        /// Ruft den Host ab oder legt diesen fest.
        /// </summary>
        /// <value>Host</value>
        [XmlAttribute]
        public String Host { get; set; } = string.Empty;

        /// <summary>
        /// Ruft den Port ab oder legt diesen fest.
        /// </summary>
        /// <value>Port</value>
        [XmlAttribute]
        public Int32 Port { get; set; } = 990;

        /// <summary>
        /// Ruft den SSL Modus ab oder legt diesen fest.
        /// </summary>
        /// <value>SSL Modus</value>
        [XmlAttribute]
        public String SslMode { get; set; } = "Explicit";

        /// <summary>
        /// Ruft den Username ab oder legt diesen fest.
        /// </summary>
        /// <value>Username</value>
        [XmlAttribute("Username")]
        public String UserName { get; set; } = string.Empty;

        /// <summary>
        /// Ruft das Passwort ab oder legt dieses fest.
        /// </summary>
        /// <value>Passwort</value>
        [XmlAttribute]
        public String Password { get; set; } = string.Empty;

        /// <summary>
        /// Ruft den Timeout ab oder legt diesen test.
        /// </summary>
        /// <value>Timeout</value>
        [XmlAttribute]
        public Int32 Timeout { get; set; } = 60000;

        /// <summary>
        /// Ruft die aktiv Kennzeichnung ab oder legt diese fest.
        /// </summary>
        /// <value>Aktiv Kennzeichnung</value>
        [XmlAttribute]
        public Boolean Aktiv { get; set; }

        /// <summary>
        /// Ruft die Passiv Kennzeichnung ab oder legt diese fest.
        /// </summary>
        /// <value>Passiv Kennzeichnung</value>
        [XmlAttribute]
        public Boolean Passive { get; set; }

        /// <summary>
        /// Ruft den Meldungslisten-Dateinamen ab oder legt diesen fest.
        /// </summary>
        /// <value>Meldungslisten-Dateiname</value>
        [XmlElement]
        public TelviliaMessageList MessageList { get; set; }

        /// <summary>
        /// Ruft die Dateiliste ab oder legt die Datei fest.
        /// </summary>
        /// <value>Dateiliste</value>
        [XmlElement]
        public List<TelviliaFile> TelviliaFiles { get; set; } = new List<TelviliaFile>();

        /// <summary>
        /// Ruft die Update-Zeit ab oder legt diese fest.
        /// </summary>
        /// <value>Update-Zeit</value>
        [XmlElement]
        public List<String> UpdateTime { get; set; } = new List<String>();
    }
}
