/*
 * Announces that a customer's price for a product changed within a version. Every value is set
 * once in the constructor and cannot be changed afterwards.
 */
using Atrium.Modules.VertriebsSystem;

namespace Atrium.Modules.Tarif.Messages;

public sealed class PreisMatrixForKundeChangedMessage
{
    public int VersionId { get; }
    
    public KundeKey KundeKey { get; }
    
    public int ProduktNr { get; }
    
    /// <summary>
    /// The amount is held in whole euro cents as an int.
    /// </summary>
    public int EigenanteilInEuroCent { get; }
    
    public PreisMatrixForKundeChangedMessage(int versionId, KundeKey kundeKey, int produktNr, int eigenanteilInEuroCent)
    {
        VersionId = versionId;
        KundeKey = kundeKey;
        ProduktNr = produktNr;
        EigenanteilInEuroCent = eigenanteilInEuroCent;
    }
}
