using Atrium.Infrastructure;
using Eos.Domain;
using Eos.Domain.Annotations;

namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.KategorienVerwaltung
{
    /// <summary>
    /// Instanz der Klasse Vd
    /// </summary>

    public sealed class WlVdKategorie : DbEntity, IIdentifyable<int>, IActive
    {   
        /// <summary>
        /// Die Id des Datensatzes.          
        /// </summary>        
        public int Id { get; set; }

        /// <summary>
        /// Pflichteingabe-Feld mit einer Stringlänge von maximal 50.
        /// </summary>
        [LocalizedRequired]
        [LocalizedStringLength(50)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Reihenfolge für die Sortierung
        /// </summary>        
        public int? SortOrder { get; set; }

        /// <summary>
        /// Fulfils IActive; there is no data annotation here, unlike Bezeichnung.
        /// </summary>
        public bool IsActive { get; set; }
}
}
