using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Atrium.Infrastructure.Database;
using Eos;
using Eos.Collections;
using Eos.Domain.Annotations;

namespace Atrium.Modules.AppVerwaltung;

/// <summary>
/// Repräsentiert die Metadaten zu einem Android-Paket (APK).
/// </summary>
public sealed class AppMetadata : DbEntity, IEquatable<AppMetadata>, ICloner<AppMetadata>
{
    /// <summary>
    /// Setzt die maximale Anzahl der <see cref="Dependencies">Abhängigkeiten</see>.
    /// </summary>
    public const int MaximumAppDependencyCount = 10;

    /// <summary>
    /// Ruft den Paketnamen ab oder legt ihn fest.
    /// </summary>
    /// <value>
    /// Eindeutige Kennung der App.
    /// </value>
    /// <remarks>
    /// Maximale Länge: 40 Zeichen.
    /// </remarks>
    [Key]
    [XmlElement]
    [LocalizedStringLength(40)]
    public string PackageName { get; set; }


    /// <summary>
    /// Ruft die Displayanzeige des App-Namens ab oder legt ihn fest.
    /// </summary>
    /// <value>
    /// Der Name der App.
    /// </value>
    /// <remarks>
    /// Maximale Länge: 40 Zeichen.
    /// </remarks>
    [XmlElement]
    [LocalizedStringLength(40)]
    public string DisplayName { get; set; }


    /// <summary>
    /// Ruft den Typ der App ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Der Typ der App.
    /// </value>
    [XmlElement]
    public AppType Type { get; set; }


    /// <summary>
    /// Ruft einen Wert ab, der angibt, ob die App verändert werden kann, oder legt einen solchen fest.
    /// </summary>
    /// <value>
    /// Wenn dieser Wert für eine App gesetzt ist, ist er nicht veränderbar.
    /// </value>
    [XmlAttribute]
    public bool ReadOnly { get; set; }


    /// <summary>
    /// Ruft einen Wert ab, der angibt, ob die App aktiv ist, oder legt einen solchen fest.
    /// </summary>
    /// <value>
    /// Gibt an, ob die App aktiv ist.
    /// </value>
    [XmlAttribute]
    public bool Active { get; set; } = true;


    /// <summary>
    /// Ruft eine optionale Beschreibung der App ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Eine Beschreibung, die die App beschreibt.
    /// </value>
    /// <remarks>
    /// Maximale Länge: 80 Zeichen.
    /// </remarks>
    [XmlElement]
    [LocalizedStringLength(80)]
    public string Description { get; set; }


    /// <summary>
    /// Ruft den Dateinamen des Android-Pakets ab oder legt diesen fest.
    /// </summary>
    /// <value>
    /// Der Dateiname.
    /// </value>
    /// <remarks>
    /// Maximale Länge: 100 Zeichen.
    /// </remarks>
    [XmlElement]
    [LocalizedStringLength(100)]
    public string FileName { get; set; }


    /// <summary>
    /// Ruft die MD5-Signatur der APK ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Die MD5-Signatur.
    /// </value>
    /// <remarks>
    /// Maximale Länge: 34 Zeichen.
    /// </remarks>
    [XmlElement]
    [LocalizedStringLength(34)]
    public string FileMd5 { get; set; }


    /// <summary>
    /// Ruft die Größe in Bytes der APK ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Die Dateigröße in Bytes.
    /// </value>
    [XmlElement]
    public long FileSizeInBytes { get; set; }


    /// <summary>
    /// Ruft die Versionsnummer des Android-Pakets ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Die Versionsnummer.
    /// </value>
    /// <remarks>
    /// Maximale Länge: 10 Zeichen.
    /// </remarks>
    [XmlElement]
    [LocalizedStringLength(10)]
    public string VersionCode { get; set; }


    /// <summary>
    /// Ruft einen Versionsnamen ab, der als Anzeigename dient, oder legt einen solchen fest.
    /// </summary>
    /// <value>
    /// Der Name der Version.
    /// </value>
    /// <remarks>
    /// Maximale Länge: 100 Zeichen.
    /// </remarks>
    [XmlElement]
    [LocalizedStringLength(100)]
    public string VersionName { get; set; }


    /// <summary>
    /// Ruft das Icon als Base64-Repräsentation ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Die Base64-kodierte Repräsentation des Icons.
    /// </value>
    [XmlElement]
    public string Icon { get; set; }


    /// <summary>
    /// Ruft die Dateierweiterung des Icons ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Die Dateierweiterung des Icons.
    /// </value>
    [XmlElement]
    public string IconFileExtension { get; set; }


    /// <summary>
    /// Ruft die Abhängigkeiten von anderen Apps ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Die Abhängigkeiten von anderen Apps.
    /// </value>
    [XmlArray("Dependencies")]
    [XmlArrayItem("Dependency", typeof(AppDependency))]
    public AppDependency[] Dependencies { get; set; } = Array.Empty<AppDependency>();


    /// <summary>
    /// Ruft die Sortierreihenfolge der Apps ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Die Sortierreihenfolge. Der Standardwert ist 0.
    /// </value>
    [XmlElement]
    public int SortOrder { get; set; }


    /// <summary>
    /// Ruft das Datum der letzten Änderung ab oder legt es fest.
    /// </summary>
    /// <value>Legt das Datum der letzten Änderung fest.</value>
    [XmlElement]
    public DateTime ChangeDate { get; set; }


    /// <summary>
    /// Erstellt einen Dateinamen für eine App.
    /// </summary>
    /// <param name="packageName">Der Paketname.</param>
    /// <param name="versionCode">Die Versionsnummer.</param>
    /// <param name="extension">Die Dateierweiterung.</param>
    public static string CreateFileName(string packageName, string versionCode, string extension)
    {
        // No character of packageName or versionCode is escaped or validated, so a "-" or "."
        // inside either is kept as is. Example: "com.example.app", "42", "apk" gives
        // "com.example.app-42.apk".
        return $"{packageName}-{versionCode}.{extension}";
    }


    #region Equals

    public override bool Equals(object obj)
    {
        // Any other type, or null, casts to null and so compares as unequal.
        return Equals(obj as AppMetadata);
    }


    /// <inheritdoc />
    public bool Equals(AppMetadata other)
    {
        // Dependencies and other.Dependencies must not be null, since SequenceEqual throws on a
        // null source or argument. The same holds for RV and other.RV.
        return other != null
            && string.Equals(FileName, other.FileName, StringComparison.Ordinal)
            && FileSizeInBytes == other.FileSizeInBytes
            && string.Equals(PackageName, other.PackageName, StringComparison.Ordinal)
            && string.Equals(DisplayName, other.DisplayName, StringComparison.Ordinal)
            && Type == other.Type
            && string.Equals(VersionCode, other.VersionCode, StringComparison.Ordinal)
            && string.Equals(VersionName, other.VersionName, StringComparison.Ordinal)
            && string.Equals(Icon, other.Icon, StringComparison.Ordinal)
            && string.Equals(IconFileExtension, other.IconFileExtension, StringComparison.Ordinal)
            && Dependencies.SequenceEqual(other.Dependencies)
            && SortOrder == other.SortOrder
            && string.Equals(Description, other.Description, StringComparison.Ordinal)
            && string.Equals(FileMd5, other.FileMd5, StringComparison.Ordinal)
            && ReadOnly == other.ReadOnly
            && Active == other.Active
            && ChangeDate == other.ChangeDate
            && RV.SequenceEqual(other.RV);
    }

    #endregion Equals


    #region Clone

    /// <inheritdoc />
    public AppMetadata DeepClone()
    {
        // Strings are immutable and can be shared between copies. The Dependencies array and the
        // RV byte array are copied so that changing the clone leaves the source unchanged.
        return new AppMetadata
        {
            FileName = FileName,
            FileSizeInBytes = FileSizeInBytes,
            PackageName = PackageName,
            DisplayName = DisplayName,
            Type = Type,
            VersionCode = VersionCode,
            VersionName = VersionName,
            Icon = Icon,
            IconFileExtension = IconFileExtension,
            Dependencies = Dependencies.DeepCloneSequence().ToArray(),
            SortOrder = SortOrder,
            Description = Description,
            FileMd5 = FileMd5,
            ReadOnly = ReadOnly,
            Active = Active,
            ChangeDate = ChangeDate,
            DbOperation = DbOperation,
            RV = (byte[])RV.Clone(),
        };
    }

    #endregion Clone


    /// <summary>
    /// Formatiert die Instanz zu einem gut lesbaren Format.
    /// </summary>
    /// <returns>
    /// Gibt die formatierte Zeichenfolge zurück.
    /// </returns>
    public override string ToString()
    {
        // If either name is null it is treated as empty. Example: "Scanner" and null give "Scanner
        // ()".
        return DisplayName + " (" + VersionName + ")";
    }


    /// <inheritdoc />
    public override int GetHashCode()
    {
        // DbOperation is not compared in Equals and therefore does not go into the hash.
        var h = new HashCode();

        // The RV bytes are hashed by content, so equal bytes in two separate arrays hash alike.
        h.AddBytes(RV);
        h.Add(PackageName);
        h.Add(DisplayName);
        h.Add(Type);
        h.Add(Active);
        h.Add(ReadOnly);
        h.Add(Description);
        h.Add(FileName);
        h.Add(FileMd5);
        h.Add(FileSizeInBytes);
        h.Add(VersionCode);
        h.Add(VersionName);
        h.Add(Icon);
        h.Add(IconFileExtension);
        // Dependencies is hashed item by item, as Equals compares it.
        if (Dependencies != null)
            foreach (var d in Dependencies)
                h.Add(d);
        h.Add(SortOrder);
        h.Add(ChangeDate);

        // Properties added to Equals or DeepClone also need to be added here and to the other
        // list.
        return h.ToHashCode();
    }
}
