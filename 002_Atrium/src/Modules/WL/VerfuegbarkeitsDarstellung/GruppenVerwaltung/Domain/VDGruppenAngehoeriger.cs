using System;
using Atrium.Modules.DatenBroadcaster;
using Atrium.Modules.WL.VerfuegbarkeitsDarstellung.TagVerwaltung;

namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.Domain
{
    /// <summary>
    /// Eine Mitarbeitermitgliedschaft in einer Verfügbarkeitsgruppe
    /// </summary>
    public sealed class VDGruppenAngehoeriger : IDatenBroadcasterEntity
    {
        /// <summary>
        /// Datenbank-Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// MT-Gerätenummer
        /// </summary>
        public string MtSerialNumber { get; set; }

        /// <summary>
        /// Account
        /// </summary>
        public VDBSAccount Account { get; set; }

        /// <summary>
        /// Personalnummer ist bereits Teil des NFCTags
        /// Tag
        /// </summary>
        public NFCTag Tag { get; set; }

        /// <summary>
        /// Erzeugungsdatum
        /// </summary>
        public DateTime ErzeugungsDatum { get; set; }

        /// <summary>
        /// Telefonnummer
        /// </summary>
        public string TelefonNummer { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Handy-Nr
        /// </summary>
        public string HandyNummer { get; set; }

        /// <summary>
        /// Ist Gruppenmitglied
        /// </summary>
        public bool IstMitglied { get; set; }

        /// <summary>
        /// Ist Gruppenführer
        /// </summary>
        public bool IstGruppenfuehrer { get; set; }

        /// <summary>
        /// Ist MT-Gruppenführer
        /// </summary>
        public bool IstMTGruppenFuehrer { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name => Account?.Vorname + " " + Account?.Nachname;

        /// <summary>
        /// AccountName
        /// </summary>
        public string AccountName => Account?.AccountName;

        /// <summary>
        /// ShowLongLat
        /// </summary> 
        public bool ShowLongLat => !ShowHaltestellenInfo && Tag?.Longitude.HasValue == true;

        /// <summary>
        /// Anzeige Haltestellentext
        /// </summary>
        public bool ShowHaltestellenInfo => !string.IsNullOrEmpty(Tag?.Haltestelle) && !string.IsNullOrEmpty(Tag?.Linie);

        /// <summary>
        /// Haltestelle
        /// </summary>
        public string Linie => Tag?.Linie;
        
        /// <summary>
        /// Haltestelle
        /// </summary>
        public string Haltestelle => Tag?.Haltestelle;

        /// <summary>
        /// Longitude
        /// </summary>
        public string Longitude => Tag?.Longitude.ToString();

        /// <summary>
        /// Latitude
        /// </summary>
        public string Latitude => Tag?.Latitude.ToString();

        /// <summary>
        /// ZusatzText
        /// </summary>
        public string ZusatzText => Tag?.Zusatztext;

        /// <summary>
        /// Zeitpunkt der letzten Synchronisation
        /// </summary>        
        public DateTime? SynchronizationsZeitpunkt { get; set; }

        /// <summary>
        /// Mandantenzuordnung
        /// </summary>        
        public int MandantId { get; set; }

        /// <inheritdoc cref="IEquatable{T}"/>
        public bool HasEqualId(VDGruppenAngehoeriger otherMitarbeiter)
        {
            // Compares only Id; a null or other object never matches.
            return otherMitarbeiter != null && Id == otherMitarbeiter.Id;
        }

        /// <inheritdoc cref="IDatenBroadcasterEntity"/>
        public bool HasEqualId(IDatenBroadcasterEntity entity)
        {
            // An entity of another type becomes null through the cast and therefore never matches.
            return HasEqualId(entity as VDGruppenAngehoeriger);
        }

        /// <inheritdoc/>        
        public override string ToString()
        {
            // With no Account this gives " -  " followed by a blank, since every part is null.
            return $"{AccountName} - {Account?.Vorname} {Account?.Nachname}";
        }
    }
}
