using System;
using System.Collections.Generic;
using Eos;

namespace Atrium.Modules.WL.Taetigkeiten
{
    [Serializable]
    public sealed class WlAufgabe : DbEntity, ICloner<WlAufgabe>, IEquatable<WlAufgabe>
    {
        public AufgabenEigenschaft Eigenschaft { get; set; }

        public List<WlAufgabeWert> Werte { get; set; }

        public WlAufgabe DeepClone()
        {
            // Eigenschaft is rebuilt field by field; a null Eigenschaft or EingabenStamm throws
            // here, while a null Typ stays null.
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

        public bool Equals(WlAufgabe other)
        {
            // Werte is compared with List.Equals, which checks for the same list instance rather
            // than the same contents.
            return other != null && Eigenschaft.Equals(other.Eigenschaft) && (Werte == null ? other.Werte == null : Werte.Equals(other.Werte));
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as WlAufgabe);
        }

        public override int GetHashCode()
        {
            // The hash mixes the Eigenschaft hash with that of the Werte list object.
            return HashCode.Combine(Eigenschaft, Werte);
        }
    }
}
