using Atrium.Modules.AccessControl;
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
    /// <summary>
    /// Die ErlagscheinAccountPaket Klasse.
    /// </summary>
    public sealed class ErlagscheinWithAccountAndPaket : ErlagSchein
    {
        /// <summary>
        /// Ruft das Account ab oder legt dieses fest.
        /// </summary>
        public Account Account { get; set; }

        /// <summary>
        /// Ruft das Paket ab oder legt dieses fest.
        /// </summary>
        public Paket Paket { get; set; }
    }
}
