using System.Diagnostics.CodeAnalysis;

namespace Atrium.VdvKa.TlvEfs
{
    /// <summary>
    /// Klasse für die Übergabeparameter der Produktdetails.
    /// </summary>
    [SuppressMessage("Design", "TA0000: XmlSerializableClassesWithIdAttribute")]
    [SuppressMessage("Design", "TA0000: ClassesWithDescriptionAttribute")]
    public sealed class GetProduktTlvEfsRequestContext
    {
        #region Properties

        /// <summary>
        /// Gibt die AboProduktId an.
        /// </summary>
        public int ProduktAboId { get; set; }

        /// <summary>
        /// Gibt die Externen Daten an.
        /// </summary>
        public TarifExterneDaten ExterneDaten { get; set; }

        #endregion Properties
    }
}
