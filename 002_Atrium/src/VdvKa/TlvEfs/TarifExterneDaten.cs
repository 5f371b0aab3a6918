using System;
using System.Diagnostics.CodeAnalysis;

namespace Atrium.VdvKa.TlvEfs
{
    /// <summary>
    /// Klasse für die Übergabeparameter der Tarifinformationen.
    /// </summary>
    [SuppressMessage("Design", "TA0000: XmlSerializableClassesWithIdAttribute")]
    [SuppressMessage("Design", "TA0000: ClassesWithDescriptionAttribute")]
    public sealed class TarifExterneDaten
    {
        #region Properties

        /// <summary>
        /// Gibt das Geschlecht des Fahrgastes an.
        /// </summary>
        public byte? EfsFahrgastGeschlecht { get; set; }

        /// <summary>
        /// Gibt das Geburtsdatum an.
        /// </summary>
        public DateTime? EfsFahrgastGeburtsdatum { get; set; }

        /// <summary>
        /// Gibt den Vornamen an.
        /// </summary>
        public string EfsFahrgastVorname { get; set; }

        /// <summary>
        /// Gibt den Nachnamen an.
        /// </summary>
        public string EfsFahrgastNachname { get; set; }

        /// <summary>
        /// Gibt den Medientyp an.
        /// </summary>
        public char? EfsIdentifikationsMediumTyp { get; set; }

        /// <summary>
        /// Gibt die Nummer des Mediums an.
        /// </summary>
        public string EfsIdentifikationsMediumNummer { get; set; }

        /// <summary>
        /// Gibt die Relationsnummer an.
        /// </summary>
        public uint? Relationsnummer { get; set; }

        /// <summary>
        /// Gibt die Preisstufe an.
        /// </summary>
        public string Preisstufe { get; set; }

        /// <summary>
        /// Gibt die BerBezahlArt an.
        /// </summary>
        public byte BerBezahlArt { get; set; }

        /// <summary>
        /// Gibt den EfsFahrgasttyp an.
        /// </summary>
        public byte EfsFahrgastType { get; set; }

        /// <summary>
        /// Gibt den Mitnahme Typ1 an.
        /// </summary>
        public byte? MitnahmeTyp1 { get; set; }

        /// <summary>
        /// Gibt die Mitnahme Anzahl1 an.
        /// </summary>
        public byte? MitnahmeAnzahl1 { get; set; }

        /// <summary>
        /// Gibt den Mitnahme Typ2 an.
        /// </summary>
        public byte? MitnahmeTyp2 { get; set; }

        /// <summary>
        /// Gibt die Mitnahme Anzahl2 an.
        /// </summary>
        public byte? MitnahmeAnzahl2 { get; set; }

        /// <summary>
        /// Gibt die EfsVerkehrsmittelKategorie an.
        /// </summary>
        public byte EfsVerkehrsmittelKategorie { get; set; }
        
        /// <summary>
        /// Gibt die EfsServiceKlasse an.
        /// </summary>
        public byte EfsServiceKlasse { get; set; }

        #endregion Properties
    }
}
