using System;

namespace Atrium.Modules.FahrausweisPrueferVerwaltung
{
    /// <summary>
    /// Die Fahrausweisprüfer Einstellungs Klasse.
    /// </summary>
    public sealed class FahrausweisPrueferSettings : IDisposable
    {
        /// <summary>
        /// Ruft das Standardpasswort für die Einstellung Fahrausweisprüfer ab oder legt dieses fest.
        /// </summary>
        /// <value>
        /// Das Standardpasswort.
        /// </value>
        public Byte[] FahrausweisprueferStandardPasswort { get; set; }

        /// <inheritdoc />
        public void Dispose()
        {
            // Dispose may be called with no password set; the check avoids ArgumentNullException
            // from Array.Clear.
            if (this.FahrausweisprueferStandardPasswort != null)
            {
                // Overwrites the bytes in place and does not drop the reference, so after Dispose
                // the array still exists but holds only zeros. Copies made earlier are not
                // cleared.
                Array.Clear(this.FahrausweisprueferStandardPasswort, 0, this.FahrausweisprueferStandardPasswort.Length);
            }
        }
    }
}
