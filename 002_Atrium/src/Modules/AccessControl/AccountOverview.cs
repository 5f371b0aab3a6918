using System;
using System.Collections.Generic;
using Eos.Diagnostics;
using MessagePack;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// Stellt Kurzinformationen über ein Konto (<see cref="Account"/>) bereit.
/// </summary>
[MessagePackObject]
public sealed class AccountOverview : IEquatable<AccountOverview>
{
    #region Properties

    /// <summary>
    /// Ruft die Id des Accounts ab.
    /// </summary>
    /// <value>
    /// Die Id des Accounts oder 0, wenn keine Information verfügbar ist.
    /// </value>
    [Key(0)]
    public int Id { get; set; }


    /// <summary>
    /// Ruft den Name des Accounts ab oder legt diesen fest.
    /// </summary>
    /// <value>
    /// Name des Accounts.
    /// </value>
    [Key(1)]
    public string AccountName { get; set; }


    /// <summary>
    /// Ruft den Vornamen des Kontoinhabers ab oder legt diesen fest.
    /// </summary>
    /// <value>
    /// Der Vorname des Kontoinhabers oder <see langword="null"/>, wenn keine Information verfügbar ist.
    /// </value>
    [Key(2)]
    public string Vorname { get; set; }


    /// <summary>
    /// Ruft den Nachnamen des Kontoinhabers ab oder legt diesen fest.
    /// </summary>
    /// <value>
    /// Der Nachname des Kontoinhabers oder <see langword="null"/>, wenn keine Information verfügbar ist.
    /// </value>
    [Key(3)]
    public string Nachname { get; set; }


    /// <summary>
    /// Ruft den Vornamen und Nachnamen des Kontoinhabers im Anzeigeformat ab.
    /// </summary>
    /// <value>
    /// Der Vor- und Nachnamen des Kontoinhabers oder eine leere Zeichenfolge, wenn keine Information verfügbar ist.
    /// </value>
    [IgnoreMember]
    public string FullName => (Vorname + " " + Nachname).Trim();


    /// <summary>
    /// Ruft den für einen Menschen aufbereiteten anzuzeigenden Name des Accounts ab.
    /// </summary>
    /// <value>
    /// Enthält den Vor- und Nachnamen des Kontoinhabers sowie den Name des Accounts.
    /// Falls der Vor- und Nachname nicht verfügbar sind, wird der Accountname zurückgegeben.
    /// </value>
    [IgnoreMember]
    public string DisplayName
    {
        get
        {
            var fullName = FullName;
            // Example: "Anna", "Berg", "aberg" gives "Anna Berg (aberg)". If both names are null
            // or whitespace, "aberg" is returned on its own.
            return (FullName.Length == 0) ? AccountName : fullName + " (" + AccountName + ")";
        }
    }


    /// <summary>
    /// Beschreibung
    /// </summary>
    [Key(4)]
    public string Beschreibung { get; set; }

    /// <summary>
    /// E-Mail-Adresse
    /// </summary>
    [Key(5)]
    public string EmailAddress { get; set; }

    /// <summary>
    /// TelefonNummer
    /// </summary>
    [Key(6)]
    public string TelefonNummer { get; set; }

    /// <summary>
    /// Ruft die IP-Adresse des Accounts ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// IP-Adresse des Accounts.
    /// </value>
    [Key(7)]
    public string IpAddress { get; set; }


    /// <summary>
    /// Ruft das Datum ab, ab dem der Account gültig ist, oder legt dieses fest.
    /// </summary>
    /// <value>
    /// Das Datum ab dem dieser Account gültig/aktiv ist, oder der Wert nicht bestimmt ist.
    /// </value>
    [Key(8)]
    public DateTime? GueltigAb { get; set; }


    /// <summary>
    /// Ruft das Datum ab, bis zu dem der Account gültig ist, oder legt dieses fest.
    /// </summary>
    /// <value>
    /// <para>
    /// Null, wenn keine Ablaufdatum besteht. Angeforderte Web-Passwörter haben zum Beispiel ein einmalig gültiges Ablaufdatum.
    /// </para>
    /// <para>
    /// Um zu prüfen, ob ein Web-Passwort gültig und aktiv ist, muss für gewöhnlich die Account-Eigenschaft
    /// <see cref="Account.PasswortAblaufDatum"/> verwendet werden.
    /// </para>
    /// </value>
    [Key(9)]
    public DateTime? GueltigBis { get; set; }


    /// <summary>
    /// Ruft ab, ob der Account aktiv ist, oder legt diesen fest.
    /// </summary>
    /// <value>True, wenn der Account aktiv ist, sonst false.</value>
    [Key(10)]
    public bool Aktiv { get; set; }

    #endregion Properties


    #region Equals

    public override bool Equals(object obj)
    {
        return Equals(obj as AccountOverview);
    }


    /// <summary>
    /// Only the four identity fields take part. Contact data, validity dates and Aktiv do not
    /// affect equality.
    /// </summary>
    public bool Equals(AccountOverview other)
    {
        return other != null
            && Id == other.Id
            && AccountName == other.AccountName
            && Vorname == other.Vorname
            && Nachname == other.Nachname;
    }

    #endregion Equals


    public override int GetHashCode()
    {
        // Must combine the same fields that Equals compares.
        return HashCode.Combine(Id, AccountName, Vorname, Nachname);
    }


    public static bool operator ==(AccountOverview left, AccountOverview right) => EqualityComparer<AccountOverview>.Default.Equals(left, right);
    public static bool operator !=(AccountOverview left, AccountOverview right) => !(left == right);


    #region Konvertierung

    /// <summary>
    /// A null Account fails the assert in FromAccount, so this implicit conversion does not yield
    /// null.
    /// </summary>
    public static implicit operator AccountOverview(Account account) => FromAccount(account);


    /// <summary>
    /// Erzeugt eine neue Instanz von <see cref="AccountOverview"/> auf Grundlage der übergebenen Account.
    /// </summary>
    /// <param name="account">Der Account, von dem Informationen verwendet werden sollen. <paramref name="account"/> darf nicht null sein.</param>
    /// <returns>
    /// Gibt eine Instanz einer <see cref="AccountOverview"/> zurück, mit enthaltenen Informationen
    /// über den Account.
    /// </returns>
    public static AccountOverview FromAccount(Account account)
    {
        Assert.NotNull(account, nameof(account));

        // Beschreibung, GueltigAb, GueltigBis and Aktiv are not carried over and keep their
        // defaults.
        return new AccountOverview
        {
            Id            = account.Id,
            AccountName   = account.AccountName,
            Vorname       = account.Vorname,
            Nachname      = account.Nachname,
            TelefonNummer = account.TelNr,
            EmailAddress  = account.Email,
            IpAddress     = account.IpAddress,
        };
    }


    public Account ToAccount()
    {
        // Id and the other overview fields are not set back, so the result has Id 0. The Account
        // constructor still provides an empty Mandant and an empty group list.
        return new Account
        {
            AccountName = AccountName,
            Vorname     = Vorname,
            Nachname    = Nachname,
            TelNr       = TelefonNummer,
            Email       = EmailAddress,
            IpAddress   = IpAddress,
        };
    }

    #endregion Konvertierung


    /// <summary>
    /// Formatiert die Instanz zu einem gut lesbaren Format.
    /// </summary>
    /// <returns>
    /// Gibt die formatierte Zeichenfolge zurück.
    /// </returns>
    public override string ToString()
    {
        // Example: "aberg" with no names gives "aberg - ", because FullName trims to an empty
        // string.
        return $"{AccountName} - {FullName}";
    }
}
