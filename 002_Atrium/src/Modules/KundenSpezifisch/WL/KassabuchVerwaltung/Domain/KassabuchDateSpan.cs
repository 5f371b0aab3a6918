/*
 * Date span with an optional user id and Kassabuch id; the two-argument constructor sets only
 * Start and End and leaves both ids null.
 */
using System;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    public sealed class KassabuchDateSpan
    {
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public int? UserId { get; set; }

        public int? KassabuchId { get; set; }

        public KassabuchDateSpan()
        {
        }

        public KassabuchDateSpan(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }
    }
}
