/*
 * Holds one recipient of an email distribution list as a mutable value object with four optional
 * ids and four strings. DeepClone copies every property into a new instance, and because all of
 * them are nullable ints or immutable strings, the copy shares no mutable state with the source.
 * Equals, GetHashCode and both operators use the same eight properties, so two recipients are
 * equal exactly when every property matches, and their hash codes then agree for use in sets and
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using Eos;

namespace Atrium.Modules.EmailVerteiler
{
  public sealed class EmailVerteilerEmpfaenger : ICloner<EmailVerteilerEmpfaenger>, IEquatable<EmailVerteilerEmpfaenger>
  {
    public int? AccountId { get; set; }

    public int? GeschaeftsPartnerId { get; set; }

    public int? MandantId { get; set; }

    public int? BuchungsKreisId { get; set; }

    public string DisplayName { get; set; }

    public string EmailAdress { get; set; }

    public string Vorname { get; set; }

    public string Nachname { get; set; }

    public EmailVerteilerEmpfaenger DeepClone()
    {
      return new EmailVerteilerEmpfaenger()
      {
        AccountId = this.AccountId,
        GeschaeftsPartnerId = this.GeschaeftsPartnerId,
        MandantId = this.MandantId,
        BuchungsKreisId = this.BuchungsKreisId,
        DisplayName = this.DisplayName,
        EmailAdress = this.EmailAdress,
        Vorname = this.Vorname,
        Nachname = this.Nachname
      };
    }

    public override bool Equals(object obj)
    {
      return this.Equals(obj as EmailVerteilerEmpfaenger);
    }

    public bool Equals(EmailVerteilerEmpfaenger empfaenger)
    {
      // The null test goes through the overloaded != operator; EqualityComparer.Default settles a
      // null argument itself without calling Equals, so this does not recurse. Strings compare
      // ordinally and case-sensitively, so "A@x" and "a@x" differ, and a null id equals only
      // another null id.
      return empfaenger != null &&
             this.AccountId == empfaenger.AccountId &&
             this.GeschaeftsPartnerId == empfaenger.GeschaeftsPartnerId &&
             this.MandantId == empfaenger.MandantId &&
             this.BuchungsKreisId == empfaenger.BuchungsKreisId &&
             this.DisplayName == empfaenger.DisplayName &&
             this.EmailAdress == empfaenger.EmailAdress &&
             this.Vorname == empfaenger.Vorname &&
             this.Nachname == empfaenger.Nachname;
    }

    public override int GetHashCode() => HashCode.Combine(this.AccountId, this.GeschaeftsPartnerId, this.MandantId, this.BuchungsKreisId, this.DisplayName, this.EmailAdress, this.Vorname, this.Nachname);

    /// <summary>
    /// Null on either side is handled here, so null == null is true and null == recipient is false.
    /// </summary>
    public static bool operator ==(EmailVerteilerEmpfaenger left, EmailVerteilerEmpfaenger right) => EqualityComparer<EmailVerteilerEmpfaenger>.Default.Equals(left, right);

    public static bool operator !=(EmailVerteilerEmpfaenger left, EmailVerteilerEmpfaenger right) => !(left == right);
  }
}
