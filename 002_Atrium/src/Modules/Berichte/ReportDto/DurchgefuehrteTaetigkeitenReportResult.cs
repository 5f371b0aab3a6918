/*
 * Base for the report result on performed activities: it wraps a search context and derives
 * display strings and effective date and time bounds from it, filling in defaults where the
 * context leaves values open. The constructor stores the context and asserts that the time window
 * is not inverted. Every other member is computed on each access, so SearchDateRange reads
 * DateTime.Now afresh every time.
 */
using System;
using Atrium.Modules.Berichte.Wl.DurchgefuehrteTaetigkeiten;
using Eos;
using Eos.Diagnostics;
using System.Globalization;
using System.Linq;

namespace Atrium.Modules.Berichte.ReportDto
{
    public abstract class DurchgefuehrteTaetigkeitenReportResult
    {
        public string DateFrom => SearchDateRange.From.ToString("dd.MM.yyyy", CultureInfo.CurrentCulture);

        public string DateTo => SearchDateRange.To.ToString("dd.MM.yyyy", CultureInfo.CurrentCulture);

        public string TimeRange => TimeFrom.ToString(@"hh\:mm", CultureInfo.CurrentCulture) + " - " +
                                   TimeTo.ToString(@"hh\:mm", CultureInfo.CurrentCulture);

        public string DisplayDienststellen =>
            string.Join(",", SearchParameters.AusgewaehlteDienststellen.Select(d => d.Bezeichnung));


        public string DisplayTaetigkeiten =>
            string.Join(",", SearchParameters.AusgewaehlteTaetigkeiten.Select(t => t.Bezeichnung));


        public TimeSpan TimeFrom => SearchParameters?.UhrzeitVon ?? default(TimeSpan);


        /// <summary>
        /// With no value the window ends at 23:59:59.999, the last millisecond of the day.
        /// </summary>
        public TimeSpan TimeTo => SearchParameters?.UhrzeitBis ?? new TimeSpan(0, 23, 59, 59, 999);

        public DateTimeRange SearchDateRange => GetSearchDateRange();

        public DurchgefuehrteTaetigkeitenSearchContext SearchParameters { get; set; }


        protected DurchgefuehrteTaetigkeitenReportResult(DurchgefuehrteTaetigkeitenSearchContext searchParameters)
        {
            SearchParameters = searchParameters;
            // Runs after the assignment because TimeFrom and TimeTo both read SearchParameters.
            Assert.That(TimeTo >= TimeFrom, "TimeTo must be larger or equals to TimeFrom");
        }


        private DateTimeRange GetSearchDateRange()
        {
            DateTime now = DateTime.Now;

            // With no DatumVon, the range starts on day 1 of the month two before the current one:
            // a run in month 5 starts at day 1 of month 3.
            DateTime from = SearchParameters.DatumVon ?? new DateTime(now.Year, now.Month, 1).AddMonths(-2);
            DateTime to = SearchParameters.DatumBis ?? now.Date;

            // Moves the end date to 23:59:59.999 of that day, so the whole last day counts. This
            // assumes to is at midnight; a default of now is taken at midnight as well.
            to = to.AddTicks(new TimeSpan(0, 23, 59, 59, 999).Ticks);

            return new DateTimeRange(from, to);
        }
    }
}
