using System;

namespace Atrium.Modules.Formulare.Records
{
    /// <summary>
    /// Nothalt/Verunreinigung.
    /// </summary>
    public sealed class NothaltVerunreinigung : DbEntity
    {
        /// <summary>
        /// Vorgang: Eindeutiger Schlüssel.
        /// </summary>
        public String Id { get; set; }

        /// <summary>
        /// Ruft die Überprüft ab oder legt diese fest.
        /// </summary>
        /// <value>
        ///   Überprüft.
        /// </value>
        public Boolean? Ueberprueft { get; set; }

        /// <summary>
        /// Überprüfungsdatum: Eindeutiger Schlüssel.
        /// </summary>
        public DateTime? UeberpruefungsDatum { get; set; }

        /// <summary>
        /// Ruft den Überprüfungsdatum Account Name ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Überprüfung Account Name.
        /// </value>
        public String UeberpruefungsAccountName { get; set; }

        /// <summary>
        /// Vorgang: Vorfallnummer.
        /// </summary>
        public String Vorfallnummer { get; set; }

        /// <summary>
        /// Vorgang: Personalnummer.
        /// </summary>
        public String Personalnummer { get; set; }

        /// <summary>
        /// Vorgang: Datum.
        /// </summary>
        public DateTime Datum { get; set; }

        /// <summary>
        /// Vorgang: Verstoßart.
        /// </summary>
        public String Verstossart { get; set; }

        /// <summary>
        /// Vorgang: Geschlecht.
        /// </summary>
        public String Geschlecht { get; set; }

        /// <summary>
        /// Vorgang: Nachname.
        /// </summary>
        public String Nachname { get; set; }

        /// <summary>
        /// Vorgang: Vorname.
        /// </summary>
        public String Vorname { get; set; }

        /// <summary>
        /// Vorgang: Geburtsdatum.
        /// </summary>
        public DateTime? Geburtsdatum { get; set; }

        /// <summary>
        /// Vorgang: Ort.
        /// </summary>
        public String Ort { get; set; }

        /// <summary>
        /// Vorgang: Straße.
        /// </summary>
        public String Strasse { get; set; }

        /// <summary>
        /// Vorgang: Hausnummer.
        /// </summary>
        public String Hausnummer { get; set; }

        /// <summary>
        /// Vorgang: Hausnummer Zusatz.
        /// </summary>
        public String HausnummerZusatz { get; set; }

        /// <summary>
        /// Vorgang: PLZ.
        /// </summary>
        public String Plz { get; set; }

        /// <summary>
        /// Vorgang: Ausweisart.
        /// </summary>
        public String AusweisArt { get; set; }

        /// <summary>
        /// Vorgang: VertreterGeschlecht.
        /// </summary>
        public String VertreterGeschlecht { get; set; }

        /// <summary>
        /// Vorgang: VertreterNachname.
        /// </summary>
        public String VertreterNachname { get; set; }

        /// <summary>
        /// Vorgang: VertreterVorname.
        /// </summary>
        public String VertreterVorname { get; set; }

        /// <summary>
        /// Vorgang: VertreterOrt.
        /// </summary>
        public String VertreterOrt { get; set; }

        /// <summary>
        /// Vorgang: VertreterStrasse.
        /// </summary>
        public String VertreterStrasse { get; set; }

        /// <summary>
        /// Vorgang: VertreterHausnummer.
        /// </summary>
        public String VertreterHausnummer { get; set; }

        /// <summary>
        /// Vorgang: VertreterHausnummerZusatz.
        /// </summary>
        public String VertreterHausnummerZusatz { get; set; }

        /// <summary>
        /// Vorgang: VertreterPlz.
        /// </summary>
        public String VertreterPlz { get; set; }

        /// <summary>
        /// Vorgang: Zeugenvorname
        /// </summary>
        public String ZeugeVorname { get; set; }

        /// <summary>
        /// Vorgang: Zeugennachname
        /// </summary>
        public String ZeugeNachname { get; set; }

        /// <summary>
        /// Vorgang: Zeugentelefon
        /// </summary>
        public String ZeugeTelefon { get; set; }

        /// <summary>
        /// Vorgang: Zeugenfreitext
        /// </summary>
        public String ZeugeFreitext { get; set; }

        /// <summary>
        /// Vorgang: Linie.
        /// </summary>
        public String Linie { get; set; }

        /// <summary>
        /// Vorgang: HaltestelleLang.
        /// </summary>
        public String HaltestelleLang { get; set; }

        /// <summary>
        /// Vorgang: Displayfotos_Ja.
        /// </summary>
        public String DisplayFotosJa { get; set; }
    }
}
