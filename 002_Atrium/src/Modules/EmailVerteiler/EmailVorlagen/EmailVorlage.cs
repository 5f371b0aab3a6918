using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Atrium.Modules.DokumentenArchiv;
using Eos;

namespace Atrium.Modules.EmailVerteiler.EmailVorlagen
{
  /// <summary>
  /// An e-mail template whose body is stored in the attached file and whose subject is the file
  /// description.
  /// </summary>
  [Serializable]
  public sealed class EmailVorlage : DbEntity, ICloner<EmailVorlage>, IEquatable<EmailVorlage>
  {
    /// <summary>
    /// Die ID der Vorlage
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Id des Mandanten
    /// </summary>
    public int MandantId { get; set; }

    /// <summary>
    /// Der Sachbearbeiter Account Name
    /// </summary>
    public string SachbearbeiterAccountName { get; set; }

    /// <summary>
    /// Bezeichnung der Vorlage
    /// </summary>
    public string Bezeichnung { get; set; }

    /// <summary>
    /// Indikator für die Änderbarkeit der Vorlage
    /// </summary>
    public bool ReadOnly { get; set; }

    /// <summary>
    /// Erstellungsdatum
    /// </summary>
    public DateTime AnlageDatum { get; set; }

    /// <summary>
    /// Das Datei-Objekt zur Vorlage
    /// </summary>
    public DokumentFile File { get; set; }

    /// <summary>
    /// Generiert den zugehörigen Email-Text inkl. Austausch der Platzhalter
    /// </summary>
    /// <param name="variableReplacements">Eine Auflistung mit den Variablen und zugehörigen Ersetzungswerten</param>
    /// <returns>Den generierten Email-Text</returns>
    public string GenerateText(Dictionary<TextVariable, string> variableReplacements)
    {
      Eos.Diagnostics.Assert.NotNull(variableReplacements, nameof(variableReplacements));

      // A template without a file or without file data yields an empty body instead of an error.
      if (this.File == null || this.File.Data == null)
      {
        return string.Empty;
      }

      string text;

      if (this.File.FileType == FileType.Html)
      {
        // HTML bodies are entity-decoded first, so placeholders written as entities still match.
        text = WebUtility.HtmlDecode(Encoding.UTF8.GetString(this.File.Data));
      }
      else
      {
        text = Encoding.UTF8.GetString(this.File.Data);
      }

      // Replacements run in dictionary order. A value that itself contains «…» markers may
      // therefore be replaced again by a later key.
      foreach (var pair in variableReplacements)
      {
        text = ReplaceVariable(text, pair.Key, pair.Value);
      }

      return text;
    }

    /// <summary>
    /// Generiert den zugehörigen Email-Betreff-Text inkl. Austausch der Platzhalter
    /// </summary>
    /// <param name="variableReplacements">Eine Auflistung mit den Variablen und zugehörigen Ersetzungswerten</param>
    /// <returns>Den generierten Email-Betreff-Text</returns>
    public string GenerateSubject(Dictionary<TextVariable, string> variableReplacements)
    {
      // This expects File to be set, unlike GenerateText.
      string text = this.File.Beschreibung;

      foreach (var pair in variableReplacements)
      {
        text = ReplaceVariable(text, pair.Key, pair.Value);
      }

      return text;
    }

    private static string ReplaceVariable(string text, TextVariable key, string value)
    {
      // Placeholders have the form «Description», e.g. «Name», and are matched case-sensitively.
      // Every occurrence is replaced.
      return text.Replace("«" + key.GetDescription() + "»", value, StringComparison.Ordinal);
    }

    /// <summary>
    /// Creates a deep copy of an object
    /// </summary>
    /// <returns></returns>
    public EmailVorlage DeepClone()
    {
      DokumentFile file = null;

      if (this.File != null)
      {
        // Id, DokumentId and Revision are copied explicitly after Clone so the copy keeps its
        // identity in the archive.
        file = this.File.Clone();

        file.Id = this.File.Id;
        file.DokumentId = this.File.DokumentId;
        file.Revision = this.File.Revision;
      }

      var result = new EmailVorlage()
      {
        Id = this.Id,
        MandantId = this.MandantId,
        SachbearbeiterAccountName = this.SachbearbeiterAccountName,
        Bezeichnung = this.Bezeichnung,
        ReadOnly = this.ReadOnly,
        AnlageDatum = this.AnlageDatum,
        DbOperation = this.DbOperation,
        File = file,
        RV = this.RV.ToArray()
      };

      return result;
    }

    public bool Equals(EmailVorlage other)
    {
      bool isFileCompared = false;

      if (other == null)
      {
        return false;
      }

      // Files are compared by their data only. One file present and the other missing counts as
      // unequal.
      if (this.File != null && other.File != null)
      {
        isFileCompared = this.File.Data == null || other.File.Data == null
          ? this.File.Data == other.File.Data
          : this.File.Data.SequenceEqual(other.File.Data);
      }
      else if (this.File == null && other.File == null)
      {
        isFileCompared = true;
      }

      return other != null &&
             this.Id == other.Id &&
             this.MandantId == other.MandantId &&
             string.Equals(SachbearbeiterAccountName, other.SachbearbeiterAccountName, StringComparison.Ordinal) &&
             string.Equals(this.Bezeichnung, other.Bezeichnung, StringComparison.Ordinal) &&
             this.AnlageDatum == other.AnlageDatum &&
             isFileCompared;
    }

    public override bool Equals(object obj)
    {
      return this.Equals(obj as EmailVorlage);
    }

    public override int GetHashCode() => HashCode.Combine(this.Id, this.MandantId, this.SachbearbeiterAccountName, this.Bezeichnung, this.AnlageDatum, this.File);

    public static bool operator ==(EmailVorlage vorlage1, EmailVorlage vorlage2) => EqualityComparer<EmailVorlage>.Default.Equals(vorlage1, vorlage2);

    public static bool operator !=(EmailVorlage vorlage1, EmailVorlage vorlage2) => !(vorlage1 == vorlage2);
  }
}
