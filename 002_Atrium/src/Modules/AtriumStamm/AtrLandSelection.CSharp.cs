namespace Atrium.Modules.AtriumStamm
{
    using Atrium;
    using Eos;

    /// <summary>
    /// Rumpfinformationen für Selektionen
    /// </summary>
    public sealed class AtrLandSelection : Atrium.CodeLongTextEntity<string>
    {
        /// <summary>
        /// ISO3 (max. 3 Zeichen)
        /// </summary>
        public string Iso3 { get; set; }
    }
}
