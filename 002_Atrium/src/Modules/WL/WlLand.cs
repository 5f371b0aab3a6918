using Eos.Domain.Annotations;

namespace Atrium.Modules.WL
{
    /// <summary>
    /// Instanz der Klasse WlLand
    /// </summary>
    public sealed class WlLand : DbEntity
    {
        /// <summary>
        /// Ländercode (2Stellig).
        /// EOS erwartet mindestens eine id-Eigenschaft bzw. ein Schlüsselfeld für die Widgetfunktionen.
        /// </summary>        
        public string Id { get { return Alpha2Code; } }

        /// <summary>
        /// Ländercode (2Stellig)
        /// </summary>        
        public string Alpha2Code { get; set; }

        /// <summary>
        /// Die Bezeichnung des Landes
        /// </summary>        
        public string Description { get; set; }

        /// <summary>
        /// Reihenfolge für die Sortierung
        /// </summary>        
        public int? SortOrder { get; set; }

        /// <summary>
        /// Gibt an ob dieses Land genutzt werden soll oder nicht
        /// </summary> 
        public bool Active { get; set; }
}
}
