using MessagePack;
using System;
using System.Xml.Serialization;

namespace Atrium.Modules.Sepa;

/// <summary>
/// Sepa Kreditorendaten
/// </summary>
[Serializable]
public sealed class SepaCreditor
{
    /// <summary>
    /// MandantId
    /// </summary>
    [XmlAttribute]
    public int MandantId { get; set; }

    /// <summary>
    /// Identifikationsnummer
    /// </summary>
    [XmlAttribute]
    public string Identifikationsnummer { get; set; }

    /// <summary>
    /// Kreditor IBAN
    /// </summary>
    [XmlAttribute( "IBAN" )]
    public string Iban { get; set; }

    /// <summary>
    /// Kreditor BIC
    /// </summary>
    [XmlAttribute( "BIC" )]
    public string Bic { get; set; }

    /// <summary>
    /// Kreditoren Name
    /// </summary>
    [XmlAttribute]
    public string Name { get; set; }

    /// <summary>
    /// Kreditoren Währung. Beispielweise "Euro"
    /// </summary>
    [XmlAttribute]
    public string Waehrung { get; set; }
}
