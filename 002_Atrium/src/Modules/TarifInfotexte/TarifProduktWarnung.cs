using Eos;
using System;
using System.Collections.Generic;

namespace Atrium.Modules.TarifInfotexte
{
	/// <summary>
	/// Modell für die Produkt Warnung
	/// </summary>
	public sealed class TarifProduktWarnung : TarifProduktZusatzInfo, IEquatable<TarifProduktWarnung>, ICloner<TarifProduktWarnung>
	{
		#region IEquatable

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public override bool Equals(object obj)
		{
			// Any object that is not a TarifProduktWarnung, including null, becomes null here and
			// so compares as unequal.
			return Equals(obj as TarifProduktWarnung);
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public bool Equals(TarifProduktWarnung other)
		{
			// Only the description decides equality.
			return other != null &&
				   Beschreibung == other.Beschreibung;
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public override int GetHashCode()
		{
			// Hashes only the description, the same field Equals compares. A null description
			// hashes to the constant alone.
			return 250627148 + EqualityComparer<string>.Default.GetHashCode(Beschreibung);
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public static bool operator ==(TarifProduktWarnung left, TarifProduktWarnung right)
		{
			return EqualityComparer<TarifProduktWarnung>.Default.Equals(left, right);
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public static bool operator !=(TarifProduktWarnung left, TarifProduktWarnung right)
		{
			return !(left == right);
		}
		#endregion

		#region ICloner

		/// <summary>
		/// Implementiert ICloner
		/// </summary>
		public TarifProduktWarnung DeepClone()
		{
			// The base class has no other state, so copying the description gives a full copy.
			return new TarifProduktWarnung()
			{
				Beschreibung = this.Beschreibung
			};
		}
		#endregion
	}
}
