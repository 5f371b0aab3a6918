/*
 * Models a user account with names, contact data, validity and password fields, a Mandant, an
 * optional Abteilung and a list of BenutzerGruppe entries. The constructor fills AccountName,
 * Mandant and Gruppen before any other member is used. Copy builds the new instance field by
 * field, and both Clone and DeepClone return its result. Equality compares most fields by value,
 * matching Mandant by Id and Bezeichnung and Gruppen by order, and the == and != operators route
 * through that Equals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Atrium.Modules.WL.PersonalStamm;
using Eos;
using Eos.Domain;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Atrium.Modules.AccessControl.Web;

namespace Atrium.Modules.AccessControl
{
    /// <summary>
    /// XmlInclude lets the XmlSerializer write and read a WlAccount wherever an Account is
    /// declared, so such an instance comes back as a WlAccount.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof (WlAccount))]
    public class Account : DbEntity, ICloneable, IIdentifyable<int>, ICloner<Account>, IEquatable<Account>
    {
        public int Id { get; set; }

        public string AccountName { get; set; }
        public string AccountIdentifier { get; set; }

        public string PersonalNummer { get; set; }

        public string MitarbeiterChipkartenNummer { get; set; }

        public string IpAddress { get; set; }

        public string Vorname { get; set; }

        public string Nachname { get; set; }

        /// <summary>
        /// Plain concatenation turns a null part into an empty string, so Vorname "Anna" with a
        /// null Nachname yields "Anna " with a trailing space.
        /// </summary>
        [XmlIgnore]
        public string FullName { get { return Vorname + " " + Nachname; } }

        [XmlIgnore]
        public string SwitchedFullName { get { return Nachname + " " + Vorname; } }

        /// <summary>
        /// Falls back to AccountName only when both name parts are null or empty. A single missing
        /// part still returns FullName, for example "Anna " for Vorname "Anna" and no Nachname.
        /// </summary>
        [XmlIgnore]
        public string FullNameOrAccountName  { get { return (Vorname.IsNullOrEmpty() && Nachname.IsNullOrEmpty()) ? AccountName : FullName; } }

        /// <summary>
        /// Uses the same fallback rule, built on SwitchedFullName, so a lone Vorname "Anna" gives "
        /// Anna" with a leading space.
        /// </summary>
        [XmlIgnore]
        public string SwitchedFullNameOrAccountName { get { return (Vorname.IsNullOrEmpty() && Nachname.IsNullOrEmpty()) ? AccountName : SwitchedFullName; } }

        public int FailLoginCount { get; set; }

        public Mandant Mandant { get; set; }

        /// <summary>
        /// A read-only view of the Mandant's Id that is null when Mandant is null. The constructor
        /// sets a Mandant, so the value is present unless the property is later set to null.
        /// </summary>
        public int? MandantId { get { return Mandant?.Id; } }

        public string Email { get; set; }

        public string TelNr { get; set; }

        public string Standort { get; set; }

        public string Beschreibung { get; set; }

        public Abteilung Abteilung { get; set; }

        /// <summary> Flag, ob das Konto aktiv ist </summary>
        public bool Aktiv { get; set; }

        /// <summary> Flag, ob das Konto gelöscht wurde </summary>
        public bool Geloescht { get; set; }

        /// <summary> Flag, ob das Konto schreibgeschützt ist </summary>
        public bool IsReadOnly { get; set; }

        /// <summary> Datum, ab dem das Konto gültig ist </summary>
        public DateTime? GueltigAb { get; set; }


        /// <summary> Datum, bis zu dem das Konto gültig ist </summary>
        public DateTime? GueltigBis { get; set; }


        /// <summary> Datum, wann das Konto erstellt wurde </summary>
        public DateTime? Erzeugungsdatum { get; set; }


        /// <summary> Datum des Passwortablaufs </summary>
        public DateTime? PasswortAblaufDatum { get; set; }


        /// <summary> Flag, ob das Passwort für den nächsten Login geändert werden soll </summary>
        public bool ChangePasswordAtNextLogin { get; set; }


        /// <summary> Passwort des Kontos </summary>
        public byte[] Password { get; set; }


        /// <summary> Zusätzliche Passwortdaten des Kontos </summary>
        public byte[] PasswordData { get; set; }


        /// <summary> Salt des Passworts </summary>
        public byte[] Salt { get; set; }


        /// <summary> Quelle des BSAccounts </summary>
        public BSCreationSource Quelle { get; set; }


        public string ExterneReferenzNummer { get; set; }


        /// <summary>
        /// Starts as an empty list from the constructor. HasGruppe and Copy use it directly and
        /// fail when it is null, while Equals and GetHashCode accept null as a state.
        /// </summary>
        public List<BenutzerGruppe> Gruppen { get; set; }


        /// <summary>
        /// May be null. Copy clones it only when it is present, and it takes no part in Equals or
        /// GetHashCode.
        /// </summary>
        public WebAccountData WebAccountData { get; set; }


        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="Account"/>.
        /// </summary>
        public Account()
        {
            // AccountName starts as an empty string, so FullNameOrAccountName on a fresh instance
            // returns an empty string rather than null.
            AccountName = string.Empty;
            Mandant = new Mandant();
            Gruppen = new List<BenutzerGruppe>();
        }

        #endregion Constructor


        /// <summary>
        /// Gibt an, ob der Account Mitglied der bezeichneten Gruppe ist.
        /// Dabei ist es unerheblich, ob es sich bei der Mitgliedschaft um eine direkte oder indirekte handelt.
        /// </summary>
        /// <param name="gruppenBezeichnung">Die Bezeichnung der Gruppe.</param>
        /// <returns>True wenn sich der Account in der Gruppe befindet, false wenn nicht.</returns>
        public bool HasGruppe(string gruppenBezeichnung)
        {
            // Matches each entry's Bezeichnung by exact, case-sensitive ordinal comparison, so
            // "Admin" does not match "admin". Only the entries held in Gruppen are searched. An
            // entry with a null Bezeichnung that is reached before a match throws a
            // NullReferenceException.
            return Gruppen.Any(g => g.Bezeichnung.Equals(gruppenBezeichnung, StringComparison.Ordinal));
        }


        /// <summary>
        /// Nested Mandant, Abteilung, group entries and WebAccountData go through their own Copy or
        /// DeepClone methods instead of being assigned. Abteilung and WebAccountData may be null,
        /// but Gruppen must not be. ConvertAll returns a new list, so adding or removing groups on
        /// the copy leaves the original's list unchanged.
        /// </summary>
        public Account Copy()
        {
            return new Account
            {
                Id                          = Id,
                PersonalNummer              = PersonalNummer,
                AccountName                 = AccountName,
                MitarbeiterChipkartenNummer = MitarbeiterChipkartenNummer,
                IpAddress                   = IpAddress,
                Vorname                     = Vorname,
                Nachname                    = Nachname,
                Email                       = Email,
                FailLoginCount              = FailLoginCount,
                TelNr                       = TelNr,
                Standort                    = Standort,
                Beschreibung                = Beschreibung,
                Mandant                     = Mandant.Copy(),
                Abteilung                   = Abteilung?.DeepClone(),
                Aktiv                       = Aktiv,
                Geloescht                   = Geloescht,
                IsReadOnly                  = IsReadOnly,
                GueltigAb                   = GueltigAb,
                GueltigBis                  = GueltigBis,
                Erzeugungsdatum             = Erzeugungsdatum,
                PasswortAblaufDatum         = PasswortAblaufDatum,
                ChangePasswordAtNextLogin   = ChangePasswordAtNextLogin,
                Quelle                      = Quelle,
                ExterneReferenzNummer       = ExterneReferenzNummer,
                Gruppen                     = Gruppen.ConvertAll(gruppe => gruppe.DeepClone()),
                WebAccountData              = WebAccountData?.DeepClone(),
            };
        }


        #region ICloneable

        public object Clone()
        {
            return Copy();
        }


        /// <inheritdoc />
        public Account DeepClone()
        {
            // Returns the same field-by-field result as Copy, so it is exactly as deep as the
            // nested Copy and DeepClone calls made there.
            return Copy();
        }

        #endregion ICloneable


        public override string ToString()
        {
            // Joins the display name with the Mandant's own ToString, giving for example "Anna
            // Berg, " followed by the Mandant text. A null Mandant leaves nothing after the comma.
            return $"{FullNameOrAccountName}, {Mandant}";
        }


        #region Equals

        public bool Equals(Account other)
        {
            // other == null goes through the overloaded operator, whose default comparer checks
            // references first and returns without calling Equals again, so this early exit cannot
            // recurse.
            if (other == null)
                return false;

            // Mandants are matched by Id plus ordinal Bezeichnung rather than by Mandant.Equals.
            // Two null Mandants count as equal, and a null Mandant against a set one counts as
            // unequal.
            var mandantEqual = (Mandant != null && other.Mandant != null)
                ? Mandant.Id == other.Mandant.Id && string.Equals(Mandant.Bezeichnung, other.Mandant.Bezeichnung, StringComparison.Ordinal)
                : (Mandant == null && other.Mandant == null);

            // SequenceEqual is order-sensitive and uses each BenutzerGruppe's own equality, so the
            // lists [A, B] and [B, A] make two accounts unequal. Two null lists count as equal.
            var gruppenEqual = (Gruppen != null && other.Gruppen != null)
                ? Gruppen.SequenceEqual(other.Gruppen)
                : (Gruppen == null && other.Gruppen == null);


            // Strings compare ordinally and case-sensitively, and Abteilung goes through its
            // value-based == operator. Nullable dates are equal when both are null or both hold
            // the same value. AccountIdentifier, the password byte arrays and WebAccountData take
            // no part in the comparison.
            return other != null
                && Id == other.Id
                && string.Equals(AccountName, other.AccountName, StringComparison.Ordinal)
                && string.Equals(PersonalNummer, other.PersonalNummer, StringComparison.Ordinal)
                && string.Equals(MitarbeiterChipkartenNummer, other.MitarbeiterChipkartenNummer, StringComparison.Ordinal)
                && string.Equals(IpAddress, other.IpAddress, StringComparison.Ordinal)
                && string.Equals(Email, other.Email, StringComparison.Ordinal)
                && string.Equals(TelNr, other.TelNr, StringComparison.Ordinal)
                && string.Equals(Standort, other.Standort, StringComparison.Ordinal)
                && string.Equals(Beschreibung, other.Beschreibung, StringComparison.Ordinal)
                && string.Equals(Vorname, other.Vorname, StringComparison.Ordinal)
                && string.Equals(Nachname, other.Nachname, StringComparison.Ordinal)
                && FailLoginCount == other.FailLoginCount
                && mandantEqual
                && Abteilung == other.Abteilung
                && Aktiv == other.Aktiv
                && Geloescht == other.Geloescht
                && IsReadOnly == other.IsReadOnly
                && GueltigAb == other.GueltigAb
                && GueltigBis == other.GueltigBis
                && Erzeugungsdatum == other.Erzeugungsdatum
                && PasswortAblaufDatum == other.PasswortAblaufDatum
                && ChangePasswordAtNextLogin == other.ChangePasswordAtNextLogin
                && Quelle == other.Quelle
                && string.Equals(ExterneReferenzNummer, other.ExterneReferenzNummer, StringComparison.Ordinal)
                && gruppenEqual;
        }

        #endregion Equals


        public override bool Equals(object obj)
        {
            // A null argument, or any object that is not an Account, becomes null through as and
            // therefore compares unequal.
            return Equals(obj as Account);
        }


        public override int GetHashCode()
        {
            // Folds each field into a running value by multiply-and-add from a fixed seed. Every
            // folded field is mutable, so an Account must not be changed while it serves as a key
            // in a dictionary or set.
            int hashCode = -816779182;
            hashCode = hashCode * -1521134295 + Id.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(AccountName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(PersonalNummer);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(MitarbeiterChipkartenNummer);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(IpAddress);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Email);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(TelNr);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Standort);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Beschreibung);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Vorname);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Nachname);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FullName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FullNameOrAccountName);
            hashCode = hashCode * -1521134295 + FailLoginCount.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<Mandant>.Default.GetHashCode(Mandant);
            hashCode = hashCode * -1521134295 + EqualityComparer<Abteilung>.Default.GetHashCode(Abteilung);
            hashCode = hashCode * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(MandantId);
            hashCode = hashCode * -1521134295 + Aktiv.GetHashCode();
            hashCode = hashCode * -1521134295 + Geloescht.GetHashCode();
            hashCode = hashCode * -1521134295 + IsReadOnly.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(GueltigAb);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(GueltigBis);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(Erzeugungsdatum);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(PasswortAblaufDatum);
            hashCode = hashCode * -1521134295 + ChangePasswordAtNextLogin.GetHashCode();
            hashCode = hashCode * -1521134295 + Quelle.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ExterneReferenzNummer);
            // Groups are folded in list order, matching the order-sensitive SequenceEqual in
            // Equals, and a null Gruppen adds nothing. The lambda writes each step back into the
            // captured hashCode local.
            Gruppen?.ForEach(gruppe => hashCode = hashCode * -1521134295 + gruppe.GetHashCode());

            return hashCode;
        }


        /// <summary>
        /// The default comparer returns true for two nulls and false when exactly one side is null.
        /// Otherwise it calls Equals(Account), so == compares values, not references.
        /// </summary>
        public static bool operator ==(Account account1, Account account2) => EqualityComparer<Account>.Default.Equals(account1, account2);
        public static bool operator !=(Account account1, Account account2) => !(account1 == account2);
    }
}
