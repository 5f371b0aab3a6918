using System;
using MessagePack;
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
    /// <summary>
    /// Die ErlagscheinAusgebucht Klasse.
    /// </summary>
    public sealed class ErlagscheinAusgebucht
    {
        /// <summary>
        /// Ruft die eindeutige Erlag-Id ab oder legt diese fest.
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// Ruft die Historie fuer die Erlagscheine ab oder legt diese fest.
        /// </summary>
        public ErlagSchein Erlagschein { get; set; }

        /// <summary>
        /// Ruft das ausbuchende WL-Account ab oder legt dieses fest.
        /// </summary>
        public WlAccount Account { get; set; }

        /// <summary>
        /// Ruft den Grund der Ausbuchung ab oder legt diesen fest.
        /// </summary>
        public String Begruendung { get; set; }

        /// <summary>
        /// Ruft das ErzeugungsDatum ab oder legt dieses fest.
        /// </summary>
        public DateTime ErzeugungsDatum { get; set; }
    }
}
