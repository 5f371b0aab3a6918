/*
 * Defines the XML shape of a transmission message for XmlSerializer. TxA is the root element and
 * carries the base data, the receiver's id and role, a rejection reason and two transaction ids.
 * Both ids use TransaktionIdType, which holds the sequence number, the sender role and the sender
 * id.
 */
namespace Atrium.Modules.VdvKa;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vdv/ka/ion/2")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://vdv/ka/ion/2", IsNullable=false)]
public sealed class TxA
{
    
    [System.Xml.Serialization.XmlElementAttribute("txbase", Namespace="")]
    public TxBase Txbase { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("transEmpfaenger_ID")]
    public string TransEmpfaengerId { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("transEmpfaengerRolle")]
    public KommunikationsParterRolle TransEmpfaengerRolle { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("transTransaktion_ID", typeof(TransaktionIdType))]
    public TransaktionIdType TransTransaktionId { get; set; }
    
    /// <summary>
    /// The empty Namespace writes this element unqualified, while sibling elements without it take
    /// the root's namespace.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("transOrigID", Namespace="")]
    public TransaktionIdType TransOrigID { get; set; }
    
    /// <summary>
    /// This is a non-nullable int, so it is always written, even when it is zero.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("transAblehnungGrund")]
    public int TransAblehnungsGrund { get; set; }
}

/// <summary>
/// XmlRoot applies only when this type is serialized on its own; inside TxA, the property's element
/// name is used.
/// </summary>
[System.Xml.Serialization.XmlRootAttribute("transTransaktion_ID")]
public sealed class TransaktionIdType
{
    [System.Xml.Serialization.XmlElementAttribute("transSequenznummer")]
    public long TransSequenznummer { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("transSenderRolle")]
    public KommunikationsParterRolle TransSenderRolle { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute("transSender_ID")]
    public uint TransSenderId { get; set; }
}
