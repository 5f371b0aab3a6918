using MessagePack;
using KeyAttribute = MessagePack.KeyAttribute;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using Atrium.Modules.Druck;
using Eos;
using Eos.Diagnostics;
using Eos.Domain.Annotations;
using Atrium.Infrastructure.Database;

namespace Atrium.Modules.DokumentenArchiv
{
    /// <summary>
    /// Repräsentiert ein gespeichertes Dokument. Wenn der Inhalt des Dokuments nicht
    /// benötigt wird, wird eine Instanz von <see cref="DokumentOverview"/> verwendet.
    /// </summary>
    [MessagePackObject]
    public sealed class DokumentFile : DbEntity, IEquatable<DokumentFile>, ICloner<DokumentFile>
    {
        /// <summary>
        /// Enthält einen Zeitraum der das Dokument als grenzenlos gültig charakterisiert.
        /// </summary>
        public static DateTimeRange UnlimitedGueltigkeitsZeitraum => new DateTimeRange(new DateTime(1755, 1, 1), new DateTime(9999, 1, 1));

        /// <summary>
        /// Gibt den Schlüssel der Datei an.
        /// </summary>
        [Key(100)]
        public int MandantId { get; set; }

        /// <summary>
        /// Eindeutige DB-ID des Dokuments.
        /// </summary>
        [Key(101)]
        public int? Id { get; set; }

        /// <summary>
        /// Gibt den Revissionsstand des Dokuments an.
        /// </summary>
        [Key(102)]
        public int Revision { get; set; }

        /// <summary>
        /// Erstellt den <see cref="FileKey"/> für das aktuelle <see cref="DokumentFile">Dokument</see>.
        /// </summary>
        [IgnoreMember]
        public FileKey FileKey => new FileKey(MandantId, Id ?? -1, Revision);

        /// <summary>
        /// Gibt den Gueltigkeitszeitraum der Datei an.
        /// </summary>
        [Key(103)]
        public OpenDateTimeRange GueltigkeitsZeitraum { get; set; }

        /// <summary>
        /// The key sits above the doc comment, so the XML summary does not attach to this property;
        /// the value is derived from GueltigkeitsZeitraum on every read and has no setter.
        /// </summary>
        [Key(105)]
        /// <summary>
        /// Gibt den Gueltigkeitszeitraum der Datei als Text an.
        /// </summary>
        public string GueltigkeitsZeitraumText
        {
            // Recomputed from GueltigkeitsZeitraum on each access, so it always follows the
            // current range.
            get { return GueltigkeitsZeitraum.ToShortDateString(); }
        }

        /// <summary>
        /// Gibt die ID des zugehörigen DokumentArchiv-Datensatzes an.
        /// </summary>
        [Key(106)]
        public int DokumentId { get; set; }

        /// <summary>
        /// Beschreibung der Dateiversion.
        /// </summary>
        [Key(107)]
        public string Beschreibung { get; set; }

        /// <summary>
        /// Gibt das Anlagedatum der Datei an.
        /// </summary>
        [Key(108)]
        public DateTime AnlageDatum { get; set; }

        /// <summary>
        /// Gibt die Quelle der Datei an.
        /// </summary>
        [Key(109)]
        public FileSource Source { get; set; }

        /// <summary>
        /// Gibt den (bei Import vom Eos.Dokument festgelegten) Namen der Datei an.
        /// </summary>
        [LocalizedStringLength(200)]
        [LocalizedRequired]
        [Display(Name = "Dateiname")]
        [Key(110)]
        public string FileName { get; set; }

        /// <summary>
        /// Gibt die Extension der Datei an. (z.B. ".pdf")
        /// </summary>
        [LocalizedStringLength(12)]
        [Key(111)]
        public string Extension { get; set; }

        /// <summary>
        /// Gibt den vollständigen Namen der Datei an.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Key(112)]
        public string FullFileName => FileName + Extension;

        /// <summary>
        /// Gibt den Typ der Datei an.
        /// </summary>
        [Key(113)]
        public FileType FileType { get; set; }

        /// <summary>
        /// Gibt den Inhalt der Datei an.
        /// </summary>
        [Key(114)]
        public byte[] Data { get; set; }

        /// <summary>
        /// Gibt an ob die Datei als DokumentTemplate archiviert wurde.
        /// </summary>
        [Key(115)]
        public DruckTemplateArt? TemplateArt { get; set; }

        /// <summary>
        /// Gibt an ob die Datei noch gedruckt werden muss.
        /// </summary>
        [Key(116)]
        public bool DruckOffen { get; set; }

        /// <summary>
        /// Gibt an ob die Datei noch als Mail verschickt werden muss.
        /// </summary>
        [Key(117)]
        public bool MailVersandOffen { get; set; }

        /// <summary>
        /// Gibt den Barcode der Datei an.
        /// </summary>
        [LocalizedStringLength(40)]
        [Key(118)]
        public string Barcode { get; set; }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="DokumentFile"/>.
        /// </summary>
        /// <param name="mandantId">Gibt den Schlüssel der Datei an.</param>
        /// <param name="mergedDokument">Das Dokument, dessen Namen, Inhalt und Vorlagenart übernommen werden.</param>
        /// <param name="fileExtension">Gibt die Extension der Datei an. (z.B. ".pdf")</param>
        /// <param name="fileType">Gibt den Typ der Datei an.</param>
        /// <param name="fileSource">Gibt die Quelle der Datei an.</param>
        /// <returns>Die erstellte Instanz von <see cref="DokumentFile"/>.</returns>
        public static DokumentFile CreateNew(int mandantId, MergedDokument mergedDokument, string fileExtension, FileType
            fileType, FileSource fileSource)
        {
            // Only the name, export data and template art are taken over; everything else comes
            // from the overload below.
            Assert.NotNull(mergedDokument, nameof(mergedDokument));

            // FileNameWithoutExtension becomes FileName, ExportData becomes Data, and TemplateArt
            // is passed through unchanged.
            return CreateNew(mandantId, mergedDokument.FileNameWithoutExtension, fileExtension, fileType, fileSource, mergedDokument.ExportData, mergedDokument.TemplateArt);
        }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="DokumentFile"/>.
        /// </summary>
        /// <param name="mandantId">Gibt den Schlüssel der Datei an.</param>
        /// <param name="fileNameWithoutExtension">Gibt den (bei Import vom Eos.Dokument festgelegten) Namen der Datei an.</param>
        /// <param name="fileExtension">Gibt die Extension der Datei an. (z.B. ".pdf")</param>
        /// <param name="fileType">Gibt den Typ der Datei an.</param>
        /// <param name="fileSource">Gibt die Quelle der Datei an.</param>
        /// <param name="data">Gibt den Inhalt der Datei an.</param>
        /// <param name="templateArt">Gibt an ob die Datei als DokumentTemplate archiviert wurde.</param>
        /// <returns>Die erstellte Instanz von <see cref="DokumentFile"/>.</returns>
        public static DokumentFile CreateNew(int mandantId, string fileNameWithoutExtension, string fileExtension, FileType
            fileType, FileSource fileSource, byte[] data = null, DruckTemplateArt? templateArt = null)
        {
            // Both strings must be non-null; the extension is lowercased below, so ".PDF" is
            // stored as ".pdf".
            Assert.NotNull(fileNameWithoutExtension, "fileNameWithoutExtension");
            Assert.NotNull(fileExtension, "fileExtension");

            // New files start with no Id, revision 0, the unlimited validity range, the local
            // creation time and DbOperation Insert.
            return new DokumentFile()
            {
                MandantId = mandantId,
                FileName = fileNameWithoutExtension,
                Extension = fileExtension.ToLowerInvariant(),
                Source = fileSource,
                FileType = fileType,
                AnlageDatum = DateTime.Now,
                GueltigkeitsZeitraum = UnlimitedGueltigkeitsZeitraum,
                Data = data,
                TemplateArt = templateArt,
                DbOperation = DmlAction.Insert
            };
        }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="DokumentFile"/>.
        /// </summary>
        /// <param name="mandantId">Gibt den Schlüssel der Datei an.</param>
        /// <param name="subject">Gibt den Betreff an, der als Beschreibung übernommen wird.</param>
        /// <param name="fileNameWithoutExtension">Gibt den (bei Import vom Eos.Dokument festgelegten) Namen der Datei an.</param>
        /// <param name="fileExtension">Gibt die Extension der Datei an. (z.B. ".pdf")</param>
        /// <param name="fileType">Gibt den Typ der Datei an.</param>
        /// <param name="fileSource">Gibt die Quelle der Datei an.</param>
        /// <returns>Die erstellte Instanz von <see cref="DokumentFile"/>.</returns>
        public static DokumentFile CreateNewMail(int mandantId, string subject, string fileNameWithoutExtension, string fileExtension, FileType
            fileType, FileSource fileSource)
        {
            // Same preconditions as CreateNew; the mail subject is stored as Beschreibung and Data
            // stays null.
            Assert.NotNull(fileNameWithoutExtension, "fileNameWithoutExtension");
            Assert.NotNull(fileExtension, "fileExtension");

            return new DokumentFile()
            {
                MandantId = mandantId,
                FileName = fileNameWithoutExtension,
                Extension = fileExtension.ToLowerInvariant(),
                Beschreibung = subject,
                Source = fileSource,
                FileType = fileType,
                AnlageDatum = DateTime.Now,
                GueltigkeitsZeitraum = UnlimitedGueltigkeitsZeitraum,
                DbOperation = DmlAction.Insert
            };
        }

        /// <summary>
        /// Erstellt eine flache Kopie der <see cref="DokumentFile"/>, deren Eigenschaften mit der aktuellen übereinstimmen.
        /// </summary>
        /// <returns>Die erstelle neue <see cref="DokumentFile"/>.</returns>
        public DokumentFile Clone()
        {
            // Id, Revision, DokumentId, TemplateArt and DbOperation are not copied, so the clone
            // keeps their defaults, and Data and RV share arrays with the original.
            return new DokumentFile()
            {
                MandantId = MandantId,
                GueltigkeitsZeitraum = GueltigkeitsZeitraum,
                AnlageDatum = AnlageDatum,
                Source = Source,
                FileName = FileName,
                Extension = Extension,
                FileType = FileType,
                Data = Data,
                Barcode = Barcode,
                Beschreibung = Beschreibung,
                DruckOffen = DruckOffen,
                MailVersandOffen = MailVersandOffen,
                RV = RV
            };
        }

        /// <summary>
        /// Ermittelt den Dateityp aus der angegebenen Extension.
        /// </summary>
        /// <param name="extension">Gibt die Extension der Datei an.</param>
        /// <returns>Der ermittelte Dateityp.</returns>
        public static FileType GetFileTypeByExtension(string extension)
        {
            // Matching ignores case, so ".Pdf" and ".PDF" give the same type; any extension not
            // listed, including ".doc", gives Sonstiges.
            Assert.NotNull(extension, "extension");

            switch (extension.ToUpperInvariant())
            {
                case ".BMP":
                    return FileType.Bild;
                case ".JPG":
                    return FileType.Bild;
                case ".JPEG":
                    return FileType.Bild;
                case ".PNG":
                    return FileType.Bild;
                case ".PDF":
                    return FileType.Pdf;
                case ".DOCX":
                    return FileType.WordDokument;
                case ".TXT":
                    return FileType.Text;
                case ".HTM":
                    return FileType.Html;
                case ".HTML":
                    return FileType.Html;
                case ".MSG":
                    return FileType.Email;
                default:
                    return FileType.Sonstiges;
            }
        }

        /// <summary>
        /// Prüft ob sich die aktuelle <see cref="DokumentFile"/> von der angegebenen unterscheidet.
        /// </summary>
        /// <param name="obj">Die zu prüfende <see cref="DokumentFile"/>.</param>
        /// <returns>true wenn die DokumentFiles übereinstimmen, ansonsten false.</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a DokumentFile, or is null, compares as unequal.
            return Equals(obj as DokumentFile);
        }

        /// <summary>
        /// Prüft ob sich die aktuelle <see cref="DokumentFile"/> von der angegebenen unterscheidet.
        /// </summary>
        /// <param name="other">Die zu prüfende <see cref="DokumentFile"/>.</param>
        /// <returns>true wenn die DokumentFiles übereinstimmen, ansonsten false.</returns>
        public bool Equals(DokumentFile other)
        {
            // Contents are compared byte by byte; two null arrays count as equal, while a null
            // array and an empty array do not.
            var dataAreEqual = (Data != null && other?.Data != null && Data.SequenceEqual(other.Data)) ||
                (Data == null && other?.Data == null);
            // TemplateArt, DruckOffen, MailVersandOffen and RV play no part in equality.
            return other != null &&
                          this.DbOperation == other.DbOperation &&
                          MandantId == other.MandantId &&
                          this.Id == other.Id &&
                          this.Revision == other.Revision &&
                          GueltigkeitsZeitraum.Equals(other.GueltigkeitsZeitraum) &&
                          this.DokumentId == other.DokumentId &&
                          this.Beschreibung == other.Beschreibung &&
                          this.AnlageDatum == other.AnlageDatum &&
                          this.Source == other.Source &&
                          this.FileName == other.FileName &&
                          this.Extension == other.Extension &&
                          this.FullFileName == other.FullFileName &&
                          this.FileType == other.FileType &&
                          dataAreEqual &&
                          this.Barcode == other.Barcode;
        }

        /// <summary>
        /// Erstellt einen Hashcode für das aktuelle Objekt.
        /// </summary>
        /// <returns>Der generierte Hashwert für das aktuelle Objekt.</returns>
        public override int GetHashCode()
        {
            // Equal instances must give equal hashes; see the notes on Data and RV below.
            var hashCode = 1845024932;
            // RV is ignored by Equals and therefore not hashed.
            hashCode = hashCode * -1521134295 + DbOperation.GetHashCode();
            hashCode = hashCode * -1521134295 + MandantId.GetHashCode();
            hashCode = hashCode * -1521134295 + Id.GetHashCode();
            hashCode = hashCode * -1521134295 + Revision.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<FileKey>.Default.GetHashCode(FileKey);
            hashCode = hashCode * -1521134295 + GueltigkeitsZeitraum.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(GueltigkeitsZeitraumText);
            hashCode = hashCode * -1521134295 + DokumentId.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Beschreibung);
            hashCode = hashCode * -1521134295 + AnlageDatum.GetHashCode();
            hashCode = hashCode * -1521134295 + Source.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FileName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Extension);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FullFileName);
            hashCode = hashCode * -1521134295 + FileType.GetHashCode();
            // Only the length of Data is hashed, so equal copies of Data hash equally.
            hashCode = hashCode * -1521134295 + (Data?.Length ?? -1).GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Barcode);
            return hashCode;
        }

        /// <summary>
        /// Creates a deep copy of <see cref="DokumentFile"/>.
        /// </summary>
        /// <returns>A deep copy of <see cref="DokumentFile"/></returns>
        public DokumentFile DeepClone()
        {
            // Unlike Clone, this copies identity, DbOperation and fresh arrays, but TemplateArt,
            // DruckOffen and MailVersandOffen are still left at their defaults.
            var result = new DokumentFile()
            {
                AnlageDatum = this.AnlageDatum,
                Barcode = this.Barcode,
                Beschreibung = this.Beschreibung,
                Data = this.Data?.ToArray(),
                DbOperation = this.DbOperation,
                DokumentId = this.DokumentId,
                Extension = this.Extension,
                FileName = this.FileName,
                FileType = this.FileType,
                GueltigkeitsZeitraum = this.GueltigkeitsZeitraum,
                Id = this.Id,
                MandantId = this.MandantId,
                Revision = this.Revision,
                RV = this.RV.ToArray(),
                Source = this.Source
            };
            return result;
        }

        /// <summary>
        /// Gibt einen Wert zurück, ob die linksstehende <see cref="DokumentFile"/> und die rechtsstehende <see cref="DokumentFile"/> gleich sind.
        /// </summary>
        /// <param name="left">Die linksstehende <see cref="DokumentFile"/>.</param>
        /// <param name="right">Die rechtsstehende <see cref="DokumentFile"/>.</param>
        /// <returns>True, wenn die linksstehende <see cref="DokumentFile"/> und die rechtsstehende <see cref="DokumentFile"/> gleich sind, sonst False.</returns>
        public static bool operator ==(DokumentFile left, DokumentFile right)
        {
            // Routes through Equals(DokumentFile), so two null operands compare as equal.
            return EqualityComparer<DokumentFile>.Default.Equals(left, right);
        }

        /// <summary>
        /// Gibt einen Wert zurück, ob die linksstehende <see cref="DokumentFile"/> und die rechtsstehende <see cref="DokumentFile"/> ungleich sind.
        /// </summary>
        /// <param name="left">Die linksstehende <see cref="DokumentFile"/>.</param>
        /// <param name="right">Die rechtsstehende <see cref="DokumentFile"/>.</param>
        /// <returns>True, wenn die linksstehende <see cref="DokumentFile"/> und die rechtsstehende <see cref="DokumentFile"/> ungleich sind, sonst False.</returns>
        public static bool operator !=(DokumentFile left, DokumentFile right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Builds an inline data URI for image files; for every other file type it returns an empty
        /// string.
        /// </summary>
        public string GetImageSourceForImgTag()
        {
            if (FileType != FileType.Bild)
                return String.Empty;
            string fileEnd = String.Empty;
            // Only ".png", ".jpg" and ".jpeg" set a subtype; for ".bmp" the subtype stays empty,
            // giving "data:image/;base64,...".
            switch (Path.GetExtension(FullFileName).ToLower())
            {
                case ".png":
                    fileEnd = "png";
                    break;
                case ".jpg":
                case ".jpeg":
                    fileEnd = "jpeg";
                    break;
            }
            // Convert.ToBase64String throws when Data is null.
            return $"data:image/{fileEnd};base64,{Convert.ToBase64String(Data)}";
        }
    }
}
