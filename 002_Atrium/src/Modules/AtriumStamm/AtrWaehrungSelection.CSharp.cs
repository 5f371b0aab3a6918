namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Rumpfinformationen für Selektionen
    /// </summary>
    public sealed class AtrWaehrungSelection
    {
        /// <summary>
        /// Währung Id
        /// </summary>
        public int WaehrungId { get; set; }

        /// <summary>
        /// ISO-Code (max. 3 Zeichen)
        /// </summary>
        public string BezeichnungKurz { get; set; }

        /// <summary>
        /// Bezeichnung (max. 20 Zeichen)
        /// </summary>
        public string BezeichnungLang { get; set; }

        /// <summary>
        /// Gibt die textuelle Repräsentation dieses Objektes zurück.
        /// </summary>
        /// <returns>
        /// Eine Zeichenfolge, die dieses Objekt darstellt.
        /// </returns>
        public override string ToString() => BezeichnungKurz;
    }
}
