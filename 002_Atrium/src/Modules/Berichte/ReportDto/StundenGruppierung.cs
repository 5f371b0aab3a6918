/*
 * One-hour bucket of a report, labelled "hh:mm - hh:mm", that holds the activity groupings falling
 * into it. The TimeSpan bounds are hidden from XmlSerializer and written as tick counts through
 * the ...Ticks properties, whose setters rebuild the TimeSpans on read. The parameterless
 * constructor leaves the list null; the other checks the bounds and creates an empty list.
 */
using System;
using System.Collections.Generic;
using Eos;
using Eos.Diagnostics;
using System.Globalization;
using System.Xml.Serialization;

namespace Atrium.Modules.Berichte.ReportDto
{
    public sealed class StundenGruppierung
    {
        public string Bezeichnung => TimeFrom.ToString(@"hh\:mm", CultureInfo.CurrentCulture) + " - " +
                                     TimeTo.ToString(@"hh\:mm", CultureInfo.CurrentCulture);

        [XmlIgnore] public TimeSpan TimeFrom { get; set; }

        [XmlIgnore] public TimeSpan TimeTo { get; set; }

        // Methode Serialisierung von TimeFrom eines Fehlers wegen https://stackoverflow.com/questions/30084519/xmlserializer-cant-serialize-timespan-it-does-not-have-a-public
        // Invalid Type Usage TimeSpan => Implicit  RuntimeException
        [XmlElement("TimeFrom")]
        public long TimeFromTicks { get => TimeFrom.Ticks; set => TimeFrom = TimeSpan.FromTicks(value); }

        [XmlElement("TimeTo")]
        public long TimeToTicks { get => TimeTo.Ticks; set => TimeTo = TimeSpan.FromTicks(value); }

        public List<TaetigkeitsGruppierung> DurchgefuehrteTaetigkeiten { get; set; }


        public StundenGruppierung()
        {
        }


        public StundenGruppierung(TimeSpan timeFrom, TimeSpan timeTo)
        {
            // timeFrom must be a whole hour from 0 to 23 with no minutes, seconds or milliseconds,
            // e.g. 07:00.
            Assert.That(
                timeFrom.Days == 0 && timeFrom.Minutes == 0 && timeFrom.Seconds == 0 && timeFrom.Milliseconds == 0 &&
                timeFrom.Hours >= 0 && timeFrom.Hours <= 23, "timefrom must be an Hour between 00 and 23");

            // timeTo must be exactly 59 minutes later: 07:00 needs 07:59, which gives the label
            // "07:00 - 07:59".
            Assert.That(timeTo - timeFrom == new TimeSpan(0, 0, 59, 0, 0), "Difference must 59 minutes");

            TimeFrom = timeFrom;
            TimeTo = timeTo;
            DurchgefuehrteTaetigkeiten = new List<TaetigkeitsGruppierung>();
        }
    }
}
