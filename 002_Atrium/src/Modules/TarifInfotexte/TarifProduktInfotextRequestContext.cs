namespace Atrium.Modules.TarifInfotexte
{
    /// <summary>
    /// Modell für den Produkt Infotext Request
    /// </summary>
    public sealed class TarifProduktInfotextRequestContext
    {
		/// <summary>
		/// Gibt die Produktgruppe an
		/// </summary>
		public int ProduktGruppeKode { get; set; }

		/// <summary>
		/// Gibt die Produktart Schlüssel ab an
		/// </summary>
		public int ProduktArtKodeAb { get; set; }

		/// <summary>
		/// Gibt das Produkt an
		/// </summary>
		public int ProduktKode { get; set; }

		/// <summary>
		/// Gibt den Mandant an
		/// </summary>
		public int MandantId { get; set; }
	}
}
