using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using JetBrains.Annotations;
using System.Xml.Serialization;

namespace Atrium.Modules.Fremdsysteme.VerbundSystem.Config
{
    /// <summary>
    /// Die VDV Konfigurations Klasse
    /// </summary>
    [XmlRoot(Namespace = "Vorsystem", IsNullable = false)]
    [Serializable]
    public sealed class VdvConfig
    {
        /// <summary>
        /// Ruft den Konfiguationsdateinamen ab.
        /// </summary>
        [XmlIgnore]
        public const String XmlFileName = "VdvConfig.xml";

        /// <summary>
        /// Ruft die Server Liste ab oder legt diese fest.
        /// </summary>
        /// <value>Serverliste</value>
        [XmlElement("TelviliaServer")]
        public List<TelviliaServer> TelviliaServerList { get; set; } = new List<TelviliaServer>();

        /// <summary>
        /// Ruft den gültigen Server ab.
        /// </summary>
        /// <value>Gültiger Server-Eintrag</value>
        [XmlIgnore]
        public TelviliaServer TelviliaServer
        {
            // Not cached; the list is sorted again on every access, and CanExport reads this
            // property too.
            get
            {
                // Returns the active server with the latest LastConnect. Inactive servers are
                // ignored even if they are newer, and null is returned when none is active. Since
                // LastConnect is not serialized, after loading all values are default and the
                // first active entry in list order wins.
                return this.TelviliaServerList.OrderByDescending(x => x.LastConnect).FirstOrDefault(x => x.Aktiv);
            }
        }

        /// <summary>
        /// Ruft die Aktiv Kennzeichnung ab oder legt diese fest.
        /// </summary>
        /// <value>Aktiv-Kennzeichnung</value>
        [UsedImplicitly]
        [XmlAttribute]
        public Boolean Aktiv { get; set; } = true;

        /// <summary>
        /// Ruft die Exportziel ab, ob zum Server oder Dateiverzeichnis exportiert werden soll oder legt dieses fest.
        /// </summary>
        /// <value>Exportziel</value>
        [XmlAttribute]
        public VdvExportZiel ExportZiel { get; set; }

        /// <summary>
        /// Ruft ab, ob teilnehmende Systeme exportiert werden können oder nicht
        /// </summary>
        [XmlIgnore]
        public Boolean CanExport
        {
            // Directory export never needs a server, so an empty server list still allows export
            // when ExportZiel is Verzeichnis.
            get { return this.TelviliaServer != null || ExportZiel == VdvExportZiel.Verzeichnis; }
        }

        /// <summary>
        /// Gibt den Server mit dem Namen zurück.
        /// </summary>
        /// <param name="serverName">Der Servername.</param>
        /// <returns>Der gesuchte Server-Eintrag</returns>
        public TelviliaServer GetTelviliaServerByName(String serverName)
        {
            // Exact ordinal match on Name; returns the first match when names repeat and null when
            // none is found.
            return this.TelviliaServerList.Find(x => string.Equals(x.Name, serverName, StringComparison.Ordinal));
        }

        /// <summary>
        /// Ruft den Dateidatum ab oder verfügt über diesen.
        /// </summary>
        /// <value>Dateidatum</value>
        [XmlIgnore]
        public DateTime XmlFileDate { get; set; } = DateTime.Now;
    }
}
