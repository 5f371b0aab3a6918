/*
 * Group entity holding its members, NFC tag, category and sync data, which picks a leader from the
 * members when asked. GruppenLeiter and GruppenLeiterInfo are computed from Mitarbeiter on every
 * read and are left out of XML serialization. The constructor starts Mitarbeiter as an empty list.
 * Identity for the IDatenBroadcasterEntity interface is the Id alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Atrium.Modules.DatenBroadcaster;
using Atrium.Modules.WL.VerfuegbarkeitsDarstellung.TagVerwaltung;

namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.Domain
{
    /// <summary>
    /// Verfügbarkeitsgruppe
    /// </summary>
    public sealed class VerfuegbarkeitsGruppe : IDatenBroadcasterEntity
    {
        /// <summary>
        /// Datenbank-Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Initialer Status für jeden GruppenMitgliedschaftsEintrag
        /// </summary>
        public GruppenStatus Status { get; set; }

        /// <summary>
        /// MtSeriennummer
        /// </summary>
        public string MtSerialNumber { get; set; }

        /// <summary>
        /// Gruppenbezeichnung
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gruppennummer
        /// </summary>
        public string GruppenNummer => Bezeichnung;

        /// <summary>
        /// Kategorie Id
        /// </summary>
        public int KategorieId { get; set; }

        /// <summary>
        /// Kategorie
        /// </summary>
        public string Kategorie { get; set; }

        /// <summary>
        /// Tag
        /// </summary>
        public NFCTag Tag { get; set; }

        /// <summary>
        /// Erzeugungsdatum
        /// </summary>
        public DateTime ErzeugungsDatum { get; set; }

        /// <summary>
        /// Gruppenmitglieder
        /// </summary>
        public List<VDGruppenAngehoeriger> Mitarbeiter { get; set; }

        /// <summary>
        /// Beinhaltet den Erstkontakt der Gruppe
        /// </summary>
        [XmlIgnore]
        public string GruppenLeiterInfo => GetGruppenLeiterInfo();

        /// <summary>
        /// Beinhaltet den Erstkontakt der Gruppe
        /// </summary>
        [XmlIgnore]
        public VDGruppenAngehoeriger GruppenLeiter => GetGruppenLeiter();

        /// <summary>
        /// Sorts members by ErzeugungsDatum and takes the earliest one flagged IstGruppenfuehrer or
        /// IstMTGruppenFuehrer. If none is flagged, it falls back to the first member in list
        /// order, not the earliest. Example: A (created third, no flag), B (first, no flag), C
        /// (second, IstGruppenfuehrer) gives C. Without C's flag it gives A, because A is first in
        /// the list. A null or empty list gives null.
        /// </summary>
        private VDGruppenAngehoeriger GetGruppenLeiter()
        {
            VDGruppenAngehoeriger leiter = null;

            if (Mitarbeiter?.Any() == true)
            {
                leiter = Mitarbeiter
                    .OrderBy(ma => ma.ErzeugungsDatum)
                    .FirstOrDefault(ma => ma.IstGruppenfuehrer || ma.IstMTGruppenFuehrer);

                if (leiter == null)
                {
                    leiter = Mitarbeiter.FirstOrDefault();
                }
            }

            return leiter;
        }

        private string GetGruppenLeiterInfo()
        {
            var leiter = GetGruppenLeiter();
            if (leiter != null)
            {
                // A leader without a HandyNummer yields an empty string, the same as having no
                // leader, so the result is never null.
                return leiter.HandyNummer ?? "";
            }

            return string.Empty;
        }

        /// <summary>
        /// Zeitpunkt der letzten Synchronisation
        /// </summary>        
        public DateTime? SynchronizationsZeitpunkt { get; set; }

        /// <summary>
        /// Mandantenzuordnung
        /// </summary>        
        public int MandantId { get; set; }

        /// <inheritdoc/>
        public VerfuegbarkeitsGruppe()
        {
            // Starts empty so GruppenLeiter has members to inspect. A setter may still assign
            // null, which GetGruppenLeiter treats as having no leader.
            Mitarbeiter = new List<VDGruppenAngehoeriger>();
        }
        
        /// <inheritdoc cref="IEquatable{T}"/>
        public bool HasEqualId(VerfuegbarkeitsGruppe otherGruppe)
        {
            // Matches on Id only. A null argument gives false.
            return otherGruppe != null && Id == otherGruppe.Id;
        }

        /// <inheritdoc cref="IDatenBroadcasterEntity"/>
        public bool HasEqualId(IDatenBroadcasterEntity entity)
        {
            // The as-cast yields null for any other entity type, which makes the result false.
            return HasEqualId(entity as VerfuegbarkeitsGruppe);
        }
    }
}
