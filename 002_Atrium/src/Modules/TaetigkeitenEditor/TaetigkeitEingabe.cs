using Atrium.Modules.WL.Taetigkeiten;
using Eos;
using System.Collections.Generic;

namespace Atrium.Modules.TaetigkeitenEditor
{
	/// <summary>
	/// Entspricht dem DTO von EEE.TaetigkeitenEditor.TaetigkeitEingabe
	/// </summary>
	public sealed class TaetigkeitEingabe : DbEntity, ICloner<TaetigkeitEingabe>
	{
		/// <summary>
		/// Gibt an ob die Eingabe aktiv ist
		/// </summary>
		public bool Aktiv { get; set; }

		/// <summary>
		/// Gibt die Bezeichnung der Eingabe an
		/// </summary>
		public string Bezeichnung { get; set; }

		/// <summary>
		/// Gibt die ID der Eingabe an
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Gibt an ob die Eingabe ausgefüllt werden muss
		/// </summary>
		public bool Pflicht { get; set; }
		
		/// <summary>
		/// Gibt die Reihenfolge der Eingabe an
		/// </summary>
		public int SortOrder { get; set; }
		
		/// <summary>
		/// Liste mir Stammdaten der Eingabe
		/// </summary>
		public List<AufgabenListenEintrag> Stammdaten { get; set; }
		
		/// <summary>
		/// Die Art der Eingabe.
		/// Muss bei der Serialisierung mit serialisiert(nicht mit NonSerialisiert versehen) werden,
		/// da die Info benötigt wird um die Eingabe auf dem AG im Zeilenstyle zu Casten
		/// </summary>
		public EingabeTyp Typ { get; set; }

		/// <summary>
		/// Sets up an empty list, a blank type and an empty name, so none of these start as null.
		/// </summary>
		public TaetigkeitEingabe()
		{
			Stammdaten = new List<AufgabenListenEintrag>();
			Typ = new EingabeTyp();
			Bezeichnung = string.Empty;
		}

		#region ICloner

		/// <summary>
		/// Implementiert ICloner
		/// </summary>
		public TaetigkeitEingabe DeepClone()
		{
			// Null entries in Stammdaten stay null in the clone. A null Typ is kept as null
			// instead of being replaced with a new one.
			TaetigkeitEingabe result = new TaetigkeitEingabe {
				Aktiv = Aktiv,
				Bezeichnung = Bezeichnung,
				Id = Id,
				Pflicht = Pflicht,
				SortOrder = SortOrder, 
				Stammdaten = Stammdaten.ConvertAll(stammdatei => stammdatei?.DeepClone()),
				Typ = Typ?.DeepClone()
			};

			return result;
		}
		#endregion
	}
}
