using System.Collections.Generic;

namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.KategorienVerwaltung
{
    /// <summary>
    /// Zuweisung der Kategorien zu einer Dienststelle
    /// </summary>
    public sealed class DienststelleKategorieZuweisung
    {
        /// <summary>
        /// Dienststelle
        /// </summary>
        public WlDienstStelle Dienststelle { get; set; }

        /// <summary>
        /// Kategorie-Zuweisungen
        /// </summary>
        public List<WlVdKategorie> Kategorien { get; set; }
    }
}
