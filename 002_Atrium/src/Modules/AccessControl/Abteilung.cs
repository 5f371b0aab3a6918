/*
 * Holds a department record as a database entity and gives it value semantics. DeepClone builds a
 * new instance, taking Mandant through its own Copy method. Equals, GetHashCode and the == and !=
 * operators all use the same four fields, Id, Mandant, Bezeichnung and Beschreibung, so instances
 * that compare equal also hash alike.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Eos;

namespace Atrium.Modules.AccessControl
{
    [XmlType(TypeName = "BenutzerVerwaltungAbteilung")]
    public class Abteilung : DbEntity, IEquatable<Abteilung>, ICloner<Abteilung>
    {
        public int Id { get; set; }

        public Mandant Mandant { get; set; }

        public string Bezeichnung { get; set; }

        public string Beschreibung { get; set; }


        public Abteilung DeepClone()
        {
            return new Abteilung
            {
                Id = Id,
                Mandant = Mandant.Copy(),
                Bezeichnung = Bezeichnung,
                Beschreibung = Beschreibung,
            };
        }


        #region Equals

        public override bool Equals(object obj)
        {
            return Equals(obj as Abteilung);
        }

        public bool Equals(Abteilung other)
        {
            // The other != null test runs through the overloaded operator. Its default comparer
            // answers a null operand with a reference check and does not call back into Equals, so
            // there is no recursion. Mandant is compared by its own Equals.
            return other != null 
                && Id == other.Id 
                && EqualityComparer<Mandant>.Default.Equals(Mandant, other.Mandant) 
                && Bezeichnung == other.Bezeichnung 
                && Beschreibung == other.Beschreibung;
        }

        #endregion Equals


        public override int GetHashCode()
        {
            int hashCode = -1343176989;
            hashCode = hashCode * -1521134295 + Id.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<Mandant>.Default.GetHashCode(Mandant);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Bezeichnung);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Beschreibung);
            return hashCode;
        }


        public static bool operator ==(Abteilung left, Abteilung right) => EqualityComparer<Abteilung>.Default.Equals(left, right);
        public static bool operator !=(Abteilung left, Abteilung right) => !(left == right);
    }
}
