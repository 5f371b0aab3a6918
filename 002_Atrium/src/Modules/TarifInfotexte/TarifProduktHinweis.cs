namespace Atrium.Modules.TarifInfotexte
{
	/// <summary>
	/// Modell für den Produkt Hinweis; wie die Warnung zählt nur die Beschreibung.
	/// </summary>
	public sealed class TarifProduktHinweis : TarifProduktZusatzInfo, IEquatable<TarifProduktHinweis>, ICloner<TarifProduktHinweis>
	{
		public override bool Equals(object obj) => Equals(obj as TarifProduktHinweis);

		public bool Equals(TarifProduktHinweis other) => other != null && Beschreibung == other.Beschreibung;

		public override int GetHashCode() => EqualityComparer<string>.Default.GetHashCode(Beschreibung);

		public TarifProduktHinweis DeepClone() => new TarifProduktHinweis { Beschreibung = Beschreibung };
	}
}
