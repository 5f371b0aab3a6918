/*
 * Pairs an AufgabenEigenschaft with the values entered for it, and supports deep copying and value
 * equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Eos;

namespace Atrium.Modules.WL.Taetigkeiten
{
    [Serializable]
    public sealed class WlAufgabe : DbEntity, ICloner<WlAufgabe>, IEquatable<WlAufgabe>
    {
        public AufgabenEigenschaft Eigenschaft { get; set; }

        public List<WlAufgabeWert> Werte { get; set; }

        /// <summary>
        /// Copies the property field by field instead of calling Eigenschaft.DeepClone, so a null
        /// Typ stays null here. Eigenschaft and its EingabenStamm must be non-null, or the copy
        /// throws.
        /// </summary>
        public WlAufgabe DeepClone()
        {
            return new WlAufgabe
            {
                Eigenschaft = new AufgabenEigenschaft
                {
                    Aktiv = Eigenschaft.Aktiv,
                    EingabeFeldBezeichung = Eigenschaft.EingabeFeldBezeichung,
                    Id = Eigenschaft.Id,
                    Pflicht = Eigenschaft.Pflicht,
                    SortOrder = Eigenschaft.SortOrder,
                    EingabenStamm = Eigenschaft.EingabenStamm.DeepClone(),
                    Typ = Eigenschaft.Typ?.DeepClone(),
                    EingabeFeldId = Eigenschaft.EingabeFeldId,
                },
                Werte = Werte.DeepClone()
            };
        }

        /// <summary>
        /// Eigenschaft must be non-null on this instance. Werte that are null on both sides count
        /// as equal.
        /// </summary>
        public bool Equals(WlAufgabe other)
        {
            // Werte is compared element by element, so separate lists with the same contents match.
            return other != null && Eigenschaft.Equals(other.Eigenschaft) && (Werte == null ? other.Werte == null : other.Werte != null && Werte.SequenceEqual(other.Werte));
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as WlAufgabe);
        }

        public override int GetHashCode()
        {
            // The hash uses the Eigenschaft hash only, so tasks with equal Werte contents hash alike.
            return HashCode.Combine(Eigenschaft);
        }
    }
}
