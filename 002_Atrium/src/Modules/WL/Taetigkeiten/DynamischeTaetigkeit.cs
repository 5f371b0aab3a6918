using System;
using System.Xml.Serialization;
using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.WL.Dienstplan;

namespace Atrium.Modules.WL.Taetigkeiten
{
    /// <summary>
    /// XmlInclude tells the XML serializer about these derived types so they can be read back
    /// through this abstract base.
    /// </summary>
    [XmlInclude(typeof(Auftrag))]
    [XmlInclude(typeof(WlTaetigkeit))]
    public abstract class DynamischeTaetigkeit
    {
        public Taetigkeit Taetigkeit { get; set; }

        public Dienst Dienst { get; set; }

        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public DateTime? GueltigFuer { get; set; }

        public int? PersonalNummer { get; set; }

        /// <summary>
        /// No Start and no End gives NichtBegonnen; otherwise a set Start gives Begonnen, even if
        /// End is also set, and only End alone gives Beendet.
        /// </summary>
        public TaetigkeitenStatus Status
        {
            get
            {
                if (!Start.HasValue && !End.HasValue)
                    return TaetigkeitenStatus.NichtBegonnen;

                return Start.HasValue ? TaetigkeitenStatus.Begonnen : TaetigkeitenStatus.Beendet;
            }
        }

        /// <inheritdoc/>        
        public override string ToString()
        {
            // Null when Taetigkeit is unset.
            return Taetigkeit?.Bezeichnung;
        }
    }
}
