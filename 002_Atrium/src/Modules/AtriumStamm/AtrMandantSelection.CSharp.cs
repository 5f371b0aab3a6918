namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Rumpfinformationen für Selektionen
    /// </summary>
    public sealed class AtrMandantSelection
    {
        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gibt die textuelle Repräsentation dieses Objektes zurück.
        /// </summary>
        /// <returns>
        /// Eine Zeichenfolge, die dieses Objekt darstellt.
        /// </returns>
        public override string ToString() => Bezeichnung;
    }
}
