/*
 * Holds a Von–Bis search period.
 */
using System;
using Eos.Diagnostics;

namespace Atrium.Modules.WL.Zugriffsprotokoll
{
    public sealed class BerichtsZugriffSearchContext
    {
        public DateTime Von { get; set; }

        public DateTime Bis { get; set; }

        public BerichtsZugriffSearchContext()
        {
        }

        /// <summary>
        /// Asserts that Von lies strictly after the date three years before today and Bis strictly
        /// before the date three years ahead. A Von exactly three years back fails. The
        /// parameterless constructor skips these checks.
        /// </summary>
        public BerichtsZugriffSearchContext(DateTime vonDatum, DateTime bisDatum)
        {
            Assert.That(vonDatum > DateTime.Today.AddYears(-3).Date, "Datum liegt außerhalb der erlaubten Range");
            Assert.That(bisDatum < DateTime.Today.AddYears(3).Date, "Datum liegt außerhalb der erlaubten Range");

            Von = vonDatum;
            Bis = bisDatum;
        }
    }
}
