/*
 * Abstract base for an activity tied to a Taetigkeit and a Dienst. It carries optional start and
 * end times, a GueltigFuer date and a personnel number, and derives its status from the two times.
 * XmlInclude lets XmlSerializer write and read the Auftrag and WlTaetigkeit subclasses through
 * this base type.
 */
using System;
using System.Xml.Serialization;
using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.WL.Dienstplan;

namespace Atrium.Modules.WL.Taetigkeiten
{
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
        /// No Start and no End gives NichtBegonnen; otherwise a set End gives Beendet, and Start
        /// alone gives Begonnen.
        /// </summary>
        public TaetigkeitenStatus Status
        {
            get
            {
                if (!Start.HasValue && !End.HasValue)
                    return TaetigkeitenStatus.NichtBegonnen;

                return End.HasValue ? TaetigkeitenStatus.Beendet : TaetigkeitenStatus.Begonnen;
            }
        }

        /// <inheritdoc/>        
        public override string ToString()
        {
            // Returns null when no Taetigkeit is set.
            return Taetigkeit?.Bezeichnung;
        }
    }
}
