namespace Atrium.Modules.Druck
{
    /// <summary>
    /// archivable PDF-Standards
    /// Denn in unserem PDF "xmp:PDF/A-Identification" nachschauen, ob der Level auch genau richtig ist!!!
    /// </summary>
    public enum AtriumPdfComplianceLevel
    {
        /// <summary>
        /// None is 0 and means no PDF/A level is required.
        /// </summary>
        None = 0,
        PdfA1B,
        PdfA2B,
        PdfA2U,
        PdfA3B,
        PdfA3U
    }
}
