namespace Atrium.Modules.Druck
{
    /// <summary>
    /// Enthält Merge-Feldnamen für Literale eines Vertragsdokumentvorlage, welche von diversen Bereichsanbietern (EBE, ABO) bei Bedarf befüllt werden.  
    /// KEIN ENUM, was ich blöd bzw. schleppend empfände, vor allem Umkodierung -> neuer Code! Andernteils gibt es derer doch nicht soo viele...
    /// </summary>
    public static class PapierTicketdokumentMergeFieldNames
    {
           /// <summary>
           /// Merge field names that must match the field names in the templates exactly.
           /// </summary>
           public const string PersonenArtZeilen = "PAPIERTICKET_PERSONENART_ZEILEN";
           public const string Barcode = "BARCODE";
    }
}
