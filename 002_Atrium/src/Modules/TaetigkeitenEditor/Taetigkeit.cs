/*
 * Models an activity with its list of tasks (Aufgaben) as a DbEntity that can be deep-cloned and
 * compared. IsVisible hides a fixed set of activity names. DeepClone copies every property,
 * including RV, and copies the tasks into a new list. Equals compares Id, RV, Bezeichnung ignoring
 * case, and the task lists element by element.
 */
using Atrium.Modules.WL.Taetigkeiten;
using Eos;
using Eos.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Atrium.Modules.TaetigkeitenEditor
{
	/// <summary>
	/// Entspricht eine Tätigkeit, die im Designer erstellt wird und auf einem MA zugewiesen werden kann.
	/// </summary>
	[Serializable]
	public sealed class Taetigkeit : DbEntity, ICloner<Taetigkeit>, IEquatable<Taetigkeit>
	{
		public int Id { get; set; }
		public int MandantId { get; set; }
		public string Bezeichnung { get; set; }
		public string Beschreibung { get; set; }
		public bool Aktiv { get; set; }
		public bool Veroeffentlicht { get; set; }
		public int ZeitabweichnungNegativ { get; set; }
		public int ZeitabweichnungPositiv { get; set; }
		public int? SortOrder { get; set; }
		public List<WlAufgabe> Aufgaben { get; set; }

		public Taetigkeit()
		{
			Aufgaben = new List<WlAufgabe>();
		}

		public bool IsVisible()
		{
			// The match is exact and case-sensitive, so "warten" stays visible. A null Bezeichnung
			// falls through to default and is visible.
			switch (Bezeichnung)
			{
				case ("Intensivkontrolle"):
				case ("Warten"):
				case ("Anmelden"):
				case ("Bahnsteigkontrolle"):
				case ("Kontrolle"):
				case ("Gefährdungsraster"):
					return false;
				default:
					return true;
			}
		}

		public override string ToString() => Bezeichnung;

		#region ICloner

		/// <summary>
		/// Implementiert ICloner
		/// </summary>
		public Taetigkeit DeepClone()
		{
			// Aufgaben is copied through DeepCloneSequence into a new list, so adding or removing
			// tasks on the clone leaves the original's list unchanged.
			Taetigkeit result = new Taetigkeit()
			{
				Aktiv = Aktiv,
				Aufgaben = Aufgaben.DeepCloneSequence().ToList(),
				Beschreibung = Beschreibung,
				Bezeichnung = Bezeichnung,
				Id = Id,
				MandantId = MandantId,
				RV = RV,
				SortOrder = SortOrder,
				Veroeffentlicht = Veroeffentlicht,
				ZeitabweichnungNegativ = ZeitabweichnungNegativ,
				ZeitabweichnungPositiv = ZeitabweichnungPositiv
			};

			return result;
		}

		#endregion

		#region IEquatable

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public bool Equals(Taetigkeit other)
		{
			// The task lists match when both refer to the same list, including both null, or when
			// other's list is non-null and SequenceEqual finds equal elements in the same order
			// using WlAufgabe's equality.
			if (other != null &&
				this.Id == other.Id &&
				this.RV == other.RV &&
				string.Equals(this.Bezeichnung, other.Bezeichnung, StringComparison.OrdinalIgnoreCase) &&
				(this.Aufgaben == other.Aufgaben || (other.Aufgaben != null && this.Aufgaben.SequenceEqual(other.Aufgaben))))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public override bool Equals(object obj)
		{
			// A null or non-Taetigkeit argument becomes null here and so compares as false.
			return Equals(obj as Taetigkeit);
		}

		/// <summary>
		/// Implementiert IEquatable
		/// </summary>
		public override int GetHashCode()
		{
			return HashCode.Combine(Id, Bezeichnung);
		}
		#endregion
	}
}
