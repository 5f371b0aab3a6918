using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Xml.Serialization;

namespace Atrium
{
    /// <summary>
    /// Dataclass für Mandantendetails.
    /// </summary>
    [Serializable]
    public class Mandant : DbEntity, IEquatable<Mandant>
    {
        #region Properties

        /// <summary>
        /// Id des Mandanten.
        /// </summary>
        [XmlAttribute]
        public int Id { get; set; }

        /// <summary>
        /// Bezeichnung des Mandanten.
        /// </summary>
        [XmlAttribute]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Ort des Mandanten.
        /// </summary>
        [XmlIgnore]
        public string Ort { get; set; }

        /// <summary>
        /// Landesangabe des Mandanten.
        /// </summary>
        [XmlIgnore]
        public string Land { get; set; }

        /// <summary>
        /// Webservice-Endpoint des Mandanten.
        /// </summary>
        [XmlIgnore]
        public string Url { get; set; }

        /// <summary>
        /// Thumbprints der CA die zum Validieren der Licence runterzuladen sind.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public string[] Thumbprints { get; set; }

        /// <summary>
        /// Benutzername des Mandanten.
        /// </summary>
        [XmlIgnore]
        public string UserName { get; set; }

        /// <summary>
        /// Passwort-Hash des Mandanten.
        /// </summary>
        [XmlIgnore]
        public string UserPasswordHash { get; set; }

        /// <summary>
        /// Gibt an, ob der aktuelle Mandant der Defaultmandant ist.
        /// </summary>
        public bool IsDefault { get; set; }

        #endregion Properties

        /// <summary>
        /// Initializes a new instance of the <see cref="Mandant"/> class.
        /// Default-Konstruktor.
        /// </summary>
        public Mandant()
        {
            // Bezeichnung starts empty rather than null, so ToString and Equals see "" on a fresh
            // instance.
            Bezeichnung = string.Empty;
        }

        /// <summary>
        /// Erstellt eine Kopie der Instanz.
        /// </summary>
        /// <returns>Abbildung der Instanz als neue Instanz.</returns>
        public Mandant Copy()
        {
            // Only Id and Bezeichnung are copied. Location, URL, credentials, thumbprints,
            // IsDefault and RV keep their defaults, yet the copy still equals the source because
            // Equals uses just these two fields.
            return new Mandant()
            {
                Id = Id,
                Bezeichnung = Bezeichnung
            };
        }

        /// <inherit />
        public override string ToString()
        {
            // Id 7 with no name gives "7". Id 7 with name "Nord" gives "7 - Nord".
            return string.IsNullOrEmpty(Bezeichnung) ? Id.ToString(CultureInfo.CurrentCulture) : $"{Id} - {Bezeichnung}";
        }

        public bool Equals(Mandant other)
        {
            // Identity is Id plus a case-sensitive Bezeichnung. All other fields are ignored.
            return other != null && Id == other.Id && string.Equals(Bezeichnung, other.Bezeichnung, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Mandant);
        }

        public override int GetHashCode()
        {
            // The hash uses the same two fields as Equals.
            return HashCode.Combine(Id, Bezeichnung);
        }

        public static bool operator ==(Mandant mandant1, Mandant mandant2)
        {
            // EqualityComparer handles null operands, and two nulls are equal.
            return EqualityComparer<Mandant>.Default.Equals(mandant1, mandant2);
        }

        public static bool operator !=(Mandant mandant1, Mandant mandant2)
        {
            return !(mandant1 == mandant2);
        }
    }
}
