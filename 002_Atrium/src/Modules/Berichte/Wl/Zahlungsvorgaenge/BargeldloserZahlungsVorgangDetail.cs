namespace Atrium.Modules.Berichte.Wl.Zahlungsvorgaenge;

/// <summary>
/// Reprentation der Details einer Zahlung für bargeldlose Zahlungsvorgaenge.
/// </summary>
public sealed class BargeldloserZahlungsVorgangDetail
{
    /// <summary>
    /// Gets or sets Vorfallnummer.
    /// </summary>
    public string Vorfallnummer { get; set; }

    /// <summary>
    /// Gets or sets Ausstellungsdatum.
    /// </summary>
    public DateTime Ausstellungsdatum { get; set; }

    /// <summary>
    /// Gets or sets WapId.
    /// </summary>
    public string WapId { get; set; }

    /// <summary>
    /// Gets or sets TerminalId.
    /// </summary>
    public string TerminalId { get; set; }

    /// <summary>
    /// Gets or sets Betrag.
    /// </summary>
    public decimal Betrag { get; set; }

    /// <summary>
    /// Gets or sets Result.
    /// </summary>
    public string Result { get; set; }

    /// <summary>
    /// Gets or sets Kartentyp.
    /// </summary>
    public string Kartentyp { get; set; }

    /// <summary>
    /// Gets or sets Transaktionsnummer.
    /// </summary>
    public string TransaktionsNummer { get; set; }

    /// <summary>
    /// Gets or Sets AcqId.
    /// </summary>
    public int AcqId { get; set; }

    /// <summary>
    /// Gets or sets Authorisierungscode.
    /// </summary>
    public string AuthCode { get; set; }

    /// <summary>
    /// Gets or sets TrmTransRef.
    /// </summary>
    public string TrmTransRef { get; set; }

    /// <summary>
    /// Gets or sets AcqTransRef.
    /// </summary>
    public string AcqTransRef { get; set; }

    /// <summary>
    /// Gets or sets SixTrxRefNum.
    /// </summary>
    public string SixTrxRefNum { get; set; }

    /// <summary>
    /// Gets or sets Aid.
    /// </summary>
    public string Aid { get; set; }

    /// <summary>
    /// Gets or sets TransRef.
    /// </summary>
    public string TransRef { get; set; }
}
