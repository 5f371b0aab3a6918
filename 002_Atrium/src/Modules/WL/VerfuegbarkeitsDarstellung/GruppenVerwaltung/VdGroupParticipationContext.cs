using System;
using Atrium.Modules.AccessControl;
using MessagePack;

namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung
{
#nullable enable
    /// <summary>
    /// VD Account 
    /// </summary>
    public sealed class GroupParticipationAccount
    {
        /// <summary>
        /// Account Id 
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Personalnummer
        /// </summary>
        public string PersonalNummer { get; set; }

        /// <summary>
        /// Dienststelle
        /// </summary>
        public WlDienstStelle? Dienststelle { get; set; }
    }

    /// <summary>
    /// Gruppe
    /// </summary>
    public sealed class VDGroup
    {
        /// <summary>
        /// Gruppenkategorie
        /// </summary>        
        public int KategorieId{ get; set; }

        /// <summary>
        /// Gruppenbezeichnung
        /// </summary>        
        public string Bezeichnung{ get; set; }
    }
    
    /// <summary>
    /// Mitgliedschaftskontext für die Teilnahme an der Gruppe
    /// </summary>
    public sealed class GroupParticipationContext
    {
        /// <summary>
        /// TagId
        /// </summary>
        public string? TagId { get; set; }

        /// <summary>
        /// MtSeriennummer
        /// </summary> 
        public string? MtSerialNumber { get; set; }

        /// <summary>
        /// Mt-Account ist Gruppenführer
        /// </summary>
        public bool IstMTGruppenFuehrer { get; set; }

        /// <summary>
        /// Gruppe bei der man teilnehmen soll
        /// </summary>
        public VDGroup? Gruppe { get; set; }

        /// <summary>
        /// Mitarbeiter der antreten will
        /// </summary>
        public GroupParticipationAccount? Account { get; set; }

        /// <summary>
        /// Zu wechselnder Status des Mitarbeiters
        /// </summary>
        public GruppenStatus Status { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Each part falls back to "N/A" when it is missing, so the text can still be built
            // from a partly filled context.
            var gruppe = Gruppe != null ? $"Kategorie {Gruppe!.KategorieId} - Bezeichnung {Gruppe.Bezeichnung}" : "N/A";
            // Null-conditional access covers both a missing Account and a missing Dienststelle.
            var dienststelle = Account?.Dienststelle?.Bezeichnung ?? "N/A";
            // The service unit text worked out above is reused here, so it also shows "N/A" when
            // missing.
            var account = Account != null ? $"Id {Account!.AccountId} - Personalnummer {Account.PersonalNummer} - Dienststelle {dienststelle}" : "N/A";

            // Produces three lines separated by Environment.NewLine; TagId and MtSerialNumber
            // appear blank when null.
            return $"TagId: {TagId} - MtSerialNumber: {MtSerialNumber} - Status: {Status}{Environment.NewLine}Gruppe: {gruppe}{Environment.NewLine}Account: {account}";
        }
    }

    /// <summary>
    /// Kontext für Statusänderung von GruppenMitgliedern
    /// </summary>
    public sealed class GruppenStatusChangeContext
    {
        /// <summary>
        /// Gruppe
        /// </summary>
        public VDGroup Gruppe { get; set; }

        /// <summary>
        /// Neuer Status
        /// </summary> 
        public GruppenStatus NewStatus { get; set; }

        /// <summary>
        /// Mtr Account 
        /// </summary>   
        public GroupParticipationAccount Account { get; set; }
    }
}
