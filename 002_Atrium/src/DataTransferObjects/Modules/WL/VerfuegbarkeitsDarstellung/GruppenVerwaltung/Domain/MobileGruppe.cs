/*
 * Defines the XML shape of a mobile group report: a group with name, category, status, location
 * texts, coordinates, on-duty staff and texts, plus the staff and coordinate types it nests. Where
 * the XML carries a number, the typed property is marked XmlIgnore and a hidden int property under
 * the XML element name converts in both directions, so callers work with bool and enum values
 * while the serializer only sees the int.
 */
using System.Xml.Serialization;

namespace Atrium.DataTransferObjects.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.Domain
{
    public sealed class Diensthabender
    {
        public string Dienstnummer { get; set; }

        // ReSharper disable once InconsistentNaming
        [XmlElement("Gruppenfuehrung"), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GruppenfuehrungInt
        {
            // Writes true as 1 and false as 0; on reading, only 1 gives true, so 0, 2 or -1 all
            // become false.
            get { return Gruppenfuehrung ? 1 : 0; }
            set { Gruppenfuehrung = value == 1; }
        }

        [XmlIgnore]
        public bool Gruppenfuehrung { get; set; }
    }

    public sealed class MobileGruppe
    {
        public string Name { get; set; }

        [XmlElement("Status"), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GruppenStatusInt
        {
            get
            {
                // An enum value outside these five throws NotSupportedException, so such a group
                // cannot be serialized.
                return Status switch
                {
                    Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.Verfuegbar => 1,
                    Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.NichtVerfuegbar => 2,
                    Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.Pause => 3,
                    Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.Unbekannt => 4,
                    Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.InFahrt => 5,
                    _ => throw new NotSupportedException($"Der Status: {Status} wird nicht unterstützt")
                };
            }
            set
            {
                Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus status;
                // The inverse of the getter's mapping; any number other than 1 to 5, for example 0
                // or 6, throws NotSupportedException while reading.
                switch (value)
                {
                    case 1:
                        status = Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.Verfuegbar;
                        break;
                    case 2:
                        status = Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.NichtVerfuegbar;
                        break;
                    case 3:
                        status = Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.Pause;
                        break;
                    case 4:
                        status = Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.Unbekannt;
                        break;
                    case 5:
                        status = Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus.InFahrt;
                        break;
                    default:
                        throw new NotSupportedException($"Der Wert: {value} wird nicht unterstützt");
                }
                // Status is only assigned after a number matched, so a rejected value leaves the
                // previous status.
                Status = status;
            }
        }

        public string Kategorie { get; set; }

        [XmlIgnore]
        public Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.GruppenStatus Status { get; set; }

        public string Linie { get; set; }

        public string Haltestelle { get; set; }

        /// <summary>
        /// The element name differs in case from the property, so XML with FahrtRichtung would not
        /// bind here.
        /// </summary>
        [XmlElement("Fahrtrichtung")]
        public string FahrtRichtung { get; set; }

        public MobileGruppeKoordinaten Koordinaten { get; set; }

        public List<Diensthabender> Diensthabende { get; set; }

        public string Zusatztext { get; set; }
        
        public string ErrorText { get; set; }
    }

    public sealed class MobileGruppeKoordinaten
    {
        /// <summary>
        /// Stored under the short element names Long and Lat.
        /// </summary>
        [XmlElement("Long")]
        public double Longitude { get; set; }

        [XmlElement("Lat")]
        public double Latitude { get; set; }
    }
}
