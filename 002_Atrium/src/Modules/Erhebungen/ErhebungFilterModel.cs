/*
 * Holds the search criteria for surveys. There are two optional dates and four text or number
 * criteria, each paired with an IsLike flag that picks "contains" over "equals", plus two option
 * flags. NotEmpty reports whether any date or value criterion is set. ToString builds a
 * semicolon-separated summary for the section header, and AppendValue supplies the text for each
 * value criterion.
 */
using System;

namespace Atrium.Modules.Erhebungen
{
  /// <summary>
  /// Klasse für die Suchparameter
  /// </summary>
  public sealed class ErhebungFilterModel
  {
    /// <summary>
    /// Das Datum von
    /// </summary>
    public DateTime? DatumVon { get; set; }

    /// <summary>
    /// Das Datum bis
    /// </summary>
    public DateTime? DatumBis { get; set; }

    public string Dienstnummer { get; set; }

    public bool IsLikeDienstnummer { get; set; }

    public int? Periode { get; set; }

    public bool IsLikePeriode { get; set; }

    public string Wagenfahrtcode { get; set; }

    public bool IsLikeWagenfahrtcode { get; set; }

    public string Erheber { get; set; }

    public bool IsLikeErheber { get; set; }

    public bool IsBetriebstag { get; set; }

    public bool IsExportCodeExakt { get; set; }

    /// <summary>
    /// Prüfen, ob das Such-Model leer ist.
    /// </summary>
    public bool NotEmpty()
    {
      // The IsLike, Betriebstag and ExportCodeExakt flags do not count here. An empty
      // Wagenfahrtcode counts as set, whereas an empty Dienstnummer or Erheber does not.
      return this.DatumVon != null
          || this.DatumBis != null
          || !string.IsNullOrEmpty(this.Dienstnummer)
          || this.Periode != null
          || this.Wagenfahrtcode != null
          || !string.IsNullOrEmpty(this.Erheber);
    }

    /// <summary>
    /// Überladene Methode zum Anzeigen der Filterinformationen im Header des Bereichs.
    /// </summary>
    /// <returns>String</returns>
    public override string ToString()
    {
      // Example: IsBetriebstag true and Dienstnummer "12" with IsLikeDienstnummer true give
      // "Betriebstag;Dienstnummer beinhaltet 12;".
      string resultString = string.Empty;

      if (this.DatumVon != null)
      {
        resultString = resultString + "Datum von: " + this.DatumVon?.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.CurrentCulture) + ";";
      }

      if (this.DatumBis != null)
      {
        resultString = resultString + "Datum bis: " + this.DatumBis?.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.CurrentCulture) + ";";
      }

      resultString += this.IsBetriebstag ? "Betriebstag;" : string.Empty;

      resultString += this.IsExportCodeExakt ? "CodeExakt;" : string.Empty;

      resultString += AppendValue("Dienstnummer", this.Dienstnummer, this.IsLikeDienstnummer);

      // A null Periode becomes null, which AppendValue skips.
      resultString += AppendValue("Periode", this.Periode?.ToString(System.Globalization.CultureInfo.CurrentCulture), this.IsLikePeriode);

      resultString += AppendValue("Wagenfahrtcode", this.Wagenfahrtcode, this.IsLikeWagenfahrtcode);

      resultString += AppendValue("Erheber", this.Erheber, this.IsLikeErheber);

      // Removes the trailing space that AppendValue leaves after its last "; ".
      return resultString.TrimEnd(' ');
    }

    /// <summary>
    /// Returns an empty string for a null or empty value, so unset criteria leave no text;
    /// otherwise it returns "&lt;label&gt; beinhaltet|ist gleich &lt;value&gt;; ".
    /// </summary>
    private static string AppendValue(string bezeichnung, string value, bool isLike)
    {
      string resultString = string.Empty;

      if (!string.IsNullOrEmpty(value))
      {
        resultString = resultString + bezeichnung + " ";

        resultString += isLike ? "beinhaltet " : "ist gleich ";

        resultString = resultString + value + "; ";
      }

      return resultString;
    }
  }
}
