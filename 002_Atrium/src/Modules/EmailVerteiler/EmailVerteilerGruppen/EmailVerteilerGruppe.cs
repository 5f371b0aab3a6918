using Atrium.Modules.AccessControl;
using System;
using System.Collections.Generic;
using System.Linq;
using Eos;

namespace Atrium.Modules.EmailVerteiler.EmailVerteilerGruppen
{
  /// <summary>
  /// Das Gruppen-Objekt für den Email-Verteiler
  /// </summary>
  [Serializable]
  public sealed class EmailVerteilerGruppe : DbEntity, ICloner<EmailVerteilerGruppe>, IEquatable<EmailVerteilerGruppe>
  {
    /// <summary>
    /// Die ID der Gruppe
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Id des Mandanten
    /// </summary>
    public int MandantId { get; set; }

    /// <summary>
    /// Die Bezeichnung der Gruppe
    /// </summary>
    public string Bezeichnung { get; set; }

    /// <summary>
    /// Die Beschreibung der Gruppe
    /// </summary>
    public string Beschreibung { get; set; }

    /// <summary>
    /// Liste mit allen Empfängern der Gruppe
    /// </summary>
    public List<EmailVerteilerEmpfaenger> EmailVerteilerEmpfaenger { get; set; } = new List<EmailVerteilerEmpfaenger>();

    /// <summary>
    /// Liste mit allen Benutzergruppen-Empfängern der Gruppe
    /// </summary>
    public List<BenutzerGruppe> BenutzerGruppen { get; set; } = new List<BenutzerGruppe>();

    /// <summary>
    /// Liste mit allen effektiven Empfängern
    /// </summary>
    public List<EmailVerteilerEmpfaenger> AllEmailVerteilerEmpfaenger { get; set; } = new List<EmailVerteilerEmpfaenger>();

    /// <summary>
    /// Erstellt einen DeepClone. (Referenzen werden ebenfalls gecloned)
    /// </summary>
    /// <returns></returns>
    public EmailVerteilerGruppe DeepClone()
    {
      // The recipient and user-group lists are cloned element by element, and a null list stays
      // null.
      var clonedObject = new EmailVerteilerGruppe
      {
        Id = this.Id,
        MandantId = this.MandantId,
        Bezeichnung = this.Bezeichnung,
        Beschreibung = this.Beschreibung,
        DbOperation = this.DbOperation,
        EmailVerteilerEmpfaenger = this.EmailVerteilerEmpfaenger?.Select(benutzer => benutzer.DeepClone()).ToList(),
        BenutzerGruppen = this.BenutzerGruppen?.Select(benutzerGruppe => benutzerGruppe.DeepClone()).ToList()
      };

      return clonedObject;
    }

    /// <summary>
    /// Tests the object for equality
    /// </summary>
    /// <param name="other">The object to compare</param>
    /// <returns>true if same, false if not</returns>
    public bool Equals(EmailVerteilerGruppe other)
    {
      if (other == null)
      {
        return false;
      }

      bool isEmfpaenerCompared;

      // Lists must hold equal elements in the same order. Two null lists are equal, but a null
      // list is not equal to an empty one.
      if (this.EmailVerteilerEmpfaenger != null && other.EmailVerteilerEmpfaenger != null)
      {
        isEmfpaenerCompared = this.EmailVerteilerEmpfaenger.SequenceEqual(other.EmailVerteilerEmpfaenger);
      }
      else
      {
        isEmfpaenerCompared = this.EmailVerteilerEmpfaenger == null && other.EmailVerteilerEmpfaenger == null;
      }

      bool isBenutzerGruppenCompared;

      if (this.BenutzerGruppen != null && other.BenutzerGruppen != null)
      {
        isBenutzerGruppenCompared = this.BenutzerGruppen.SequenceEqual(other.BenutzerGruppen);
      }
      else
      {
        isBenutzerGruppenCompared = this.BenutzerGruppen == null && other.BenutzerGruppen == null;
      }

      return other != null &&
             this.Id == other.Id &&
             this.MandantId == other.MandantId &&
             string.Equals(this.Bezeichnung, other.Bezeichnung, StringComparison.Ordinal) &&
             string.Equals(this.Beschreibung, other.Beschreibung, StringComparison.Ordinal) &&
             isEmfpaenerCompared &&
             isBenutzerGruppenCompared;
    }

    public override bool Equals(object obj)
    {
      return this.Equals(obj as EmailVerteilerGruppe);
    }

    public override int GetHashCode() => HashCode.Combine(this.Id, this.MandantId, this.Bezeichnung, this.Beschreibung, this.EmailVerteilerEmpfaenger?.Count, this.BenutzerGruppen?.Count);
  }
}
