using Atrium.Modules.DokumentenArchiv;
using Eos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Atrium.Modules.TarifInfotexte
{
    /// <summary>
    /// Modell für den Produkt Infotext
    /// </summary>
    public sealed class TarifProduktInfotext : IEquatable<TarifProduktInfotext>, ICloner<TarifProduktInfotext>
    {

		#region IEquatable

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as TarifProduktInfotext);
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public bool Equals(TarifProduktInfotext other)
		{
			// Two null lists count as equal, and a null list never equals a non-null one, even an
			// empty one. Non-null lists must hold equal items in the same order.
			bool hinweiseChecked = Hinweise != null && other?.Hinweise != null ? Hinweise.SequenceEqual(other.Hinweise) : Hinweise == null && other?.Hinweise == null;
			bool warnungenChecked = Warnungen != null && other?.Warnungen != null ? Warnungen.SequenceEqual(other.Warnungen) : Warnungen == null && other?.Warnungen == null;
			bool filesChecked = Files != null && other?.Files != null ? Files.SequenceEqual(other.Files) : Files == null && other?.Files == null;

			// Key fields, the description and the three lists all have to match. Two infotexts
			// with the same product key but different notes are therefore not equal.
			return other != null &&
				   ProduktGruppeKode == other.ProduktGruppeKode &&
				   ProduktArtKodeAb == other.ProduktArtKodeAb &&
				   ProduktKode == other.ProduktKode &&
				   MandantId == other.MandantId &&
				   Beschreibung == other.Beschreibung &&
				   hinweiseChecked &&
				   warnungenChecked &&
				   filesChecked;
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public override int GetHashCode()
		{
			// Feeds the same fields that Equals compares, in a fixed order, so that equal
			// instances give equal hash codes.
			var hc = new HashCode();

			hc.Add(ProduktGruppeKode);
			hc.Add(ProduktArtKodeAb);
			hc.Add(ProduktKode);
			hc.Add(MandantId);
			hc.Add(Beschreibung);

			// Each note is added in list order, so reordering the notes changes the hash, just as
			// it changes the SequenceEqual result. A null list adds nothing.
			Hinweise?.ForEach(hinweis =>
			{
				hc.Add(hinweis);
			});

			Warnungen?.ForEach(warnung =>
			{
				hc.Add(warnung);
			});

			Files?.ForEach(file =>
			{
				hc.Add(file);
			});

			return hc.ToHashCode();
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public static bool operator ==(TarifProduktInfotext left, TarifProduktInfotext right)
		{
			// EqualityComparer handles null on either side before calling Equals, so two null
			// references compare as equal.
			return EqualityComparer<TarifProduktInfotext>.Default.Equals(left, right);
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public static bool operator !=(TarifProduktInfotext left, TarifProduktInfotext right)
		{
			return !(left == right);
		}
		#endregion

		#region ICloner

		/// <summary>
		/// Implementiert ICloner
		/// </summary>
		public TarifProduktInfotext DeepClone()
        {
			// Notes, warnings and files are each cloned item by item, so changing the clone's
			// lists or their items leaves this instance untouched.
			TarifProduktInfotext result = new TarifProduktInfotext()
			{
				ProduktGruppeKode = this.ProduktGruppeKode,
				ProduktArtKodeAb = this.ProduktArtKodeAb,
				ProduktKode = this.ProduktKode,
				MandantId = this.MandantId,
				Beschreibung = this.Beschreibung,
				Hinweise = this.Hinweise?.ConvertAll(hinweis => hinweis.DeepClone()),
				Warnungen = this.Warnungen?.ConvertAll(warnung => warnung.DeepClone()),
				Files = this.Files?.ConvertAll(file => file.DeepClone()),
			};
			return result;
		}
		#endregion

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

		/// <summary>
		/// Ein Text, der das Produkt beschreibt
		/// </summary>
		public string Beschreibung { get; set; }

		/// <summary>
		/// Eine Liste des TarifProduktHinweis
		/// </summary>
		public List<TarifProduktHinweis> Hinweise { get; set; } = new List<TarifProduktHinweis>();

		/// <summary>
		/// Eine Liste des TarifProduktWarnung
		/// </summary>
		public List<TarifProduktWarnung> Warnungen { get; set; } = new List<TarifProduktWarnung>();

		/// <summary>
		/// Eine Liste der DokumentenArchivFile
		/// </summary>
		public List<DokumentFile> Files { get; set; } = new List<DokumentFile>();

	}
}
