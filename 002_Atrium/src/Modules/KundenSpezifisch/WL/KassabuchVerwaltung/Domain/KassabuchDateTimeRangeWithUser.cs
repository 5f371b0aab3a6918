/*
 * Filter made of an account, a date range whose bounds may each be null, and nullable Kassabuch
 * ids.
 */
using System;
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    public sealed class KassabuchDateTimeRangeWithUser
    {
        public WlAccount Account { get; set; }

        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        public int?[] KassabuchIds { get; set; }
    }
}
