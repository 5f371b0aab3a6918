using System.Collections.Generic;
using Atrium.Modules.WL;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    /// <summary>
    /// Stammdaten für die Vorauswahl bei Kassabuch eintrag
    /// </summary>
    public sealed class KassabuchStammdaten
    {
        /// <summary>
        /// Service offices offered for preselection when an entry is made.
        /// </summary>
        public List<WlDienstStelle> Dienststellen { get; set; }
    }
}
