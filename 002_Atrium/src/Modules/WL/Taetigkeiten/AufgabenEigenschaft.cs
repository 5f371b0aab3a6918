/*
 * Describes one input field of a task: its type, the EingabenStamm whose entries it offers, and
 * flags for active, required and sort order. EnumTyp turns the type's label into a
 * DynamicControlType. That type decides whether a stored task value is an EingabenStamm entry id,
 * and GetWertUndEingabeStammIdFuerTyp uses this to split a WlAufgabeWert into a display value and
 * that id. DeepClone and value equality let instances be copied and compared.
 */
using System;
using System.Globalization;
using System.Linq;
using Eos;

namespace Atrium.Modules.WL.Taetigkeiten
{
    [Serializable]
    public class AufgabenEigenschaft : DbEntity, ICloner<AufgabenEigenschaft>, IEquatable<AufgabenEigenschaft>
    {
        public int Id { get; set; }

        public bool Aktiv { get; set; }

        public bool Pflicht { get; set; }

        /// <summary>
        /// Reihenfolge für die Sortierung
        /// </summary>        
        public int SortOrder { get; set; }

        public string EingabeFeldBezeichung { get; set; }

        /// <summary>
        /// Zugeordneter Eingabestamm für die Filterung von EingabeFeldern
        /// </summary>
        public WlEingabenStamm EingabenStamm
        {
            get; set;
        }

        public int EingabeFeldId { get; set; }

        public Modules.TaetigkeitenEditor.EingabeTyp Typ { get; set; }

        /// <summary>
        /// Removes spaces from Typ.Bezeichnung and parses the rest case-insensitively, so "Drop
        /// Down" becomes DropDown. Enum.Parse throws when no member matches, and a null Typ throws
        /// before parsing.
        /// </summary>
        public DynamicControlType EnumTyp => (DynamicControlType)Enum.Parse(typeof(DynamicControlType), Typ.Bezeichnung.Replace(" ", string.Empty, StringComparison.Ordinal), true);

        public bool IstWertEingabeStammId
        {
            get
            {
                DynamicControlType typ = EnumTyp;
                // Only these three control types store an entry id as their value; every other
                // type stores the value itself.
                return typ == DynamicControlType.CheckBox || typ == DynamicControlType.DropDown || typ == DynamicControlType.Optionsfeld;
            }
        }

        /// <summary>
        /// Starting with an empty EingabenStamm lets DeepClone and Equals dereference it without a
        /// null check when no value has been assigned.
        /// </summary>
        public AufgabenEigenschaft()
        {
            // Wird für Deserailizing benötigt. Deserialisiert wird für den TEST
            EingabenStamm = new WlEingabenStamm();
        }

        public AufgabenEigenschaft DeepClone()
        {
            return new AufgabenEigenschaft
            {
                Aktiv = Aktiv,
                EingabeFeldBezeichung = EingabeFeldBezeichung,
                EingabeFeldId = EingabeFeldId,
                EingabenStamm = EingabenStamm.DeepClone(),
                Id = Id,
                Pflicht = Pflicht,
                SortOrder = SortOrder,
                Typ = Typ.DeepClone()
            };
        }

        /// <summary>
        /// For the three id-based types, the raw Wert is returned as the entry id. For DropDown,
        /// wert becomes the entry's position plus one: entries with ids 7, 12 and 30 and a Wert of
        /// "12" give ("2", "12"). CheckBox and Optionsfeld keep an empty wert. A non-numeric Wert
        /// or an id not in ListenEintraege throws. For any other type the result is (Wert, null).
        /// </summary>
        public (string Wert, string EingabestammId) GetWertUndEingabeStammIdFuerTyp(WlAufgabeWert aufgabeWert)
        {
            string wert = string.Empty;
            string eingabestammId = null;

            if (IstWertEingabeStammId)
            {
                eingabestammId = aufgabeWert.Wert;

                if (EnumTyp == DynamicControlType.DropDown)
                {
                    // wir für die die Ausgabe für die Dynamic Element handeln den drurch 0 basierten Index der verwendet wird
                    // da das DynamicControl nur die Werte aber nicht die LE-Id kennt
                    wert = (EingabenStamm.ListenEintraege.IndexOf(EingabenStamm.ListenEintraege.First(x => x.Id == int.Parse(eingabestammId, CultureInfo.InvariantCulture))) + 1).ToString(CultureInfo.InvariantCulture);
                }
            }
            else
            {
                wert = aufgabeWert.Wert;
            }

            return (wert, eingabestammId);
        }

        /// <summary>
        /// Aktiv, Pflicht and SortOrder are not compared, so two fields that differ only in these
        /// flags are equal. The label is compared ignoring case.
        /// </summary>
        public bool Equals(AufgabenEigenschaft other)
        {
            return other != null && Id == other.Id && EingabenStamm.Equals(other.EingabenStamm) && Typ.Equals(other.Typ) && EingabeFeldId == other.EingabeFeldId
                   && string.Equals(EingabeFeldBezeichung, other.EingabeFeldBezeichung, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AufgabenEigenschaft);
        }

        public override int GetHashCode()
        {
            // Combines only Id, the label and EingabeFeldId, all of which Equals also compares.
            return HashCode.Combine(Id, EingabeFeldBezeichung, EingabeFeldId);
        }
    }
}
