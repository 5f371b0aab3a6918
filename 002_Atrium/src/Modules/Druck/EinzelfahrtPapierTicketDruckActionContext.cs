using System;
using System.Collections.Generic;

namespace Atrium.Modules.Druck {
    /// <summary>
    /// Stellt den Dokument-Druck-Context zur Verfügung, um ein PapierTicket
    /// zu drucken.
    /// </summary>
    public sealed class EinzelfahrtPapierTicketDruckActionContext : PrepareDokumentDruckActionContext {

        /// <summary>
        /// Der bevorzugte Dateiname, der verwendet werden soll, wenn das letztlich
        /// erzeugte Dokument vom Druck-Manager heruntergeladen wird.
        /// <para>
        /// Die Dateiendung muss bereits im angegebenen Dateinamen enthalten
        /// sein, es wird keine weitere hinzugefügt.
        /// </para>
        /// </summary>
        public string BevorzugterDateiname { get; set; }

        /// <summary>
        /// Gibt die Id auf die Ticket-Datei zurück, die im Zuge
        /// des Vorgangs zur PapierTicket-Erstellung im Dokumentenarchiv
        /// geschrieben wird.
        /// </summary>
        public int? DokumentFileId { get; set; }


        #region Ticket-Daten

        //      Abfahrtsort            Reisedatum        PersonenArt o. TTarif  1-%-[PersonenArt|Tarif] mehrzeilig
        //      Ankunftsort            Abfahrtzeit       ggf. 1-... Hundeticket 3...	
        //                             Linie
        //      Fahrtzeit
        //      Barcode                %warenkorbnummer
        //                             %tarif.preis
        //                             Barcode GS4: 16:17/EGFM/warenkorbnummer
        public string AbfahrtsortName { get; set; }
        public string AnkunftsortName { get; set; }
        /// <summary>
        /// A DateTime here; the merge document holds date and departure time as separate
        /// preformatted strings.
        /// </summary>
        public DateTime Reisedatum { get; set; }
        public string Linie { get; set; }
        /// <summary>
        /// Whole minutes; the merge document carries the same value as a string.
        /// </summary>
        public int FahrtzeitInMinuten { get; set; }
        /// <summary>
        /// Raw image bytes of the barcode.
        /// </summary>
        public byte[] BarcodeImageData { get; set; }
        public string WarenkorbNummer { get; set; }
        /// <summary>
        /// Total of the basket, kept apart from the per-row prices below.
        /// </summary>
        public decimal WarenkorbSaldo { get; set; }

        /// <summary>
        /// One row per passenger type or tariff with count and price, matching the multi-line block
        /// in the layout sketch above.
        /// </summary>
        public List<(string Art, int Anzahl, decimal Preis)> PersonenArten { get; set; }
        #endregion Ticket-Daten

    }
}
