/*
 * Declares the switches that configure user management. IBenutzerFeatureConfig holds visibility
 * flags for fields, filters and buttons, plus a few behaviour flags. IBenutzerGruppenFeatureConfig
 * holds flags for user groups. IBenutzerVerwaltungFeatureConfig bundles both with one module-wide
 * flag, so a consumer can depend on a single object. Every flag is get-only; only the web-user
 * group name and the token validity can be written.
 */
namespace Atrium.Modules.BenutzerVerwaltung.Config
{
    public interface IBenutzerFeatureConfig
    {
        bool AddBenutzerButtonSichtbar { get; }
        bool DeleteBenutzerButtonSichtbar { get; }
        bool RequestResetPasswordButtonSichtbar { get; }
        bool PersonalNummerIdSichtbar { get; }
        bool AnredeSichtbar { get; }
        bool FullNameSichtbar { get; }
        /// <summary>
        /// Unlike the surrounding Sichtbar flags, this one decides whether the account name can be
        /// edited, not whether it is shown.
        /// </summary>
        bool AccountNameReadOnly { get; }
        bool QualifikationenSichtbar { get; }
        bool DienststelleSichtbar { get; }
        bool FachbereichSichtbar { get; }
        bool UnternehmensbereichSichtbar { get; }
        bool PersonalNummerSichtbar { get; }
        bool MitarbeiterChipkartenNummerSichtbar { get; }
        bool StatischeIpSichtbar { get; }
        bool VornameSichtbar { get; }
        bool NachnameSichtbar { get; }
        bool BeschreibungSichtbar { get; }
        bool EmailSichtbar { get; }
        bool TelNrSichtbar { get; }
        bool StandortSichtbar { get; }
        bool GueltigAbSichtbar { get; }
        bool GueltigBisSichtbar { get; }
        bool NurGueltigeBenutzerFilterSichtbar { get; }
        bool MtBenutzerFilterSichtbar { get; }
        bool AtriumBenutzerFilterSichtbar { get; }
        bool BenutzerGruppeFilterSichtbar { get; }
        /// <summary>
        /// These four flags switch behaviour rather than visibility; their effect lives entirely in
        /// the code that reads them.
        /// </summary>
        bool AlleMandantenAktiv { get; }
        bool GetAccountByName { get; }
        bool DeactivateAccountOnDelete { get; }
        bool AtriumQuelleFilterAktiv { get; }
        bool QuelleSichtbar { get; }
        bool ZeitlichGueltigSichtbar { get; }
        bool PatrisGruppeSichtbar { get; }
        bool ZeitlichGueltigStyleAktiv { get; }
        bool AktivStyleAktiv { get; }
        bool ToWebBenutzerButtonSichtbar { get; }

        /// <summary>
        /// These are the only two writable members, so an implementation's values can be changed
        /// after construction; the validity is counted in hours.
        /// </summary>
        string WebBenutzerGruppeBezeichnung { get; set; }
        int WebBenutzerRegistrierungsTokenGueltigkeitStunden { get; set; }
    }

    public interface IBenutzerGruppenFeatureConfig
    {
        bool ProduktSortimentZuweisungAktiv { get; }
        bool VererbungAktiv { get; }
        bool TerminalTokenAktiv { get; }
        bool BenutzerGruppenWithoutMandantRequestsAktiv { get; }
    }

    public interface IBenutzerVerwaltungFeatureConfig
    {
        bool DefaultAccountManagementRequestsAktiv { get; }
        /// <summary>
        /// Nests the two narrower configs, so a caller that needs user or group flags can receive
        /// this one object.
        /// </summary>
        IBenutzerFeatureConfig BenutzerFeatureConfig { get; }
        IBenutzerGruppenFeatureConfig BenutzerGruppenFeatureConfig { get; }
    }
}
