namespace Atrium.Modules.AtriumStamm
{
    using Eos.Domain.Annotations;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Eos;

    /// <summary>
    /// Beschreibung
    /// </summary>
    public sealed class DaFile : Atrium.DbEntity, Eos.ICloner<Atrium.Modules.AtriumStamm.DaFile>, System.IEquatable<Atrium.Modules.AtriumStamm.DaFile>
    {
        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// File Id
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// Revision
        /// </summary>
        public int Revision { get; set; }

        /// <summary>
        /// Gültig von
        /// </summary>
        [LocalizedRequired]
        [Display(Name = "Gültig von")]
        public System.DateTime GueltigAb { get; set; }

        /// <summary>
        /// Gültig bis
        /// </summary>
        [Display(Name = "Gültig bis")]
        public System.DateTime? GueltigBis { get; set; }

        /// <summary>
        /// Dokument Id
        /// </summary>
        public int DokumentId { get; set; }

        /// <summary>
        /// Anlage Datum
        /// </summary>
        public System.DateTime AnlageDatum { get; set; }

        /// <summary>
        /// Source
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// Barcode
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// Dateiname (max. 200 Zeichen)
        /// </summary>
        [LocalizedRequired]
        [LocalizedStringLength(200, MinimumLength = 2)]
        [Display(Name = "Dateiname")]
        public string FileName { get; set; }

        /// <summary>
        /// Dateierweiterung
        /// </summary>
        public string FileExtension { get; set; }

        /// <summary>
        /// Dateityp
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// Dateidaten
        /// </summary>
        public byte[] FileData { get; set; }

        /// <summary>
        /// Dateidaten-Länge
        /// </summary>
        public long FileDataLength { get; set; }

        /// <summary>
        /// Beschreibung
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Erstelle ein neues Objekt, das eine unabhängige 1:1-Kopie dieser Instanz darstellt.
        /// </summary>
        /// <returns>
        /// Eine neue Instanz, die eine unabhängige 1:1-Kopie dieser Instanz darstellt.
        /// </returns>
        public Atrium.Modules.AtriumStamm.DaFile DeepClone()
        {
            // FileData is copied as a reference, not as a new array. The clone shares those bytes
            // with this instance, so changing an element shows up in both.
            return new DaFile
            {
                MandantId = MandantId,
                FileId = FileId,
                Revision = Revision,
                GueltigAb = GueltigAb,
                GueltigBis = GueltigBis,
                DokumentId = DokumentId,
                AnlageDatum = AnlageDatum,
                Source = Source,
                Barcode = Barcode,
                FileName = FileName,
                FileExtension = FileExtension,
                FileDataLength = FileDataLength,
                FileType = FileType,
                FileData = FileData,
                Beschreibung = Beschreibung,
                DbOperation = DbOperation,
                RV = RV,
            };
        }

        /// <summary>
        /// Prüft auf Gleichheit.
        /// </summary>
        /// <param name="other">Ein anderes Objekt.</param>
        /// <returns>Ist diese Instanz gleich dem anderen Objekt?</returns>
        public bool Equals(Atrium.Modules.AtriumStamm.DaFile other)
        {
            // A null argument is never equal. This also covers a non-DaFile passed through
            // Equals(object).
            if (other == null)
            {
                return false;
            }

            // dataComp stays false when only one side has FileData, so null never matches an
            // array, even an empty one.
            var dataComp = false;

            if (FileData != null && other.FileData != null)
            {
                // Bytes are compared one by one, so two separate arrays with the same content
                // count as equal.
                dataComp = FileData.SequenceEqual(other.FileData);
            }
            else if (FileData == null && other.FileData == null)
            {
                // Two missing payloads count as equal data.
                dataComp = true;
            }

            // DbOperation and RV take part in equality as well. The same file in another
            // persistence state compares unequal.
            return
                MandantId == other.MandantId
                && FileId == other.FileId
                && Revision == other.Revision
                && GueltigAb == other.GueltigAb
                && GueltigBis == other.GueltigBis
                && DokumentId == other.DokumentId
                && AnlageDatum == other.AnlageDatum
                && string.Equals(Source, other.Source, StringComparison.Ordinal)
                && string.Equals(Barcode, other.Barcode, StringComparison.Ordinal)
                && string.Equals(FileName, other.FileName, StringComparison.Ordinal)
                && string.Equals(FileExtension, other.FileExtension, StringComparison.Ordinal)
                && FileDataLength == other.FileDataLength
                && string.Equals(FileType, other.FileType, StringComparison.Ordinal)
                && string.Equals(Beschreibung, other.Beschreibung, StringComparison.Ordinal)
                && dataComp
                && DbOperation == other.DbOperation
                && RV.SequenceEqual(other.RV);
        }

        /// <summary>
        /// Prüft auf Gleichheit.
        /// </summary>
        /// <param name="obj">Ein anderes Objekt.</param>
        /// <returns>Ist diese Instanz gleich dem anderen Objekt?</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a DaFile becomes null through "as" and so compares unequal.
            return Equals(obj as Atrium.Modules.AtriumStamm.DaFile);
        }

        /// <summary>
        /// Prüft auf Gleichheit.
        /// </summary>
        /// <returns>Hash-Code.</returns>
        public override int GetHashCode()
        {
            // The fields are folded one after another into the hash with a fixed seed and
            // multiplier. In an unchecked context the int arithmetic wraps on overflow instead of
            // throwing.
            var hashCode = 564521479;
            hashCode = hashCode * -1521134295 + MandantId.GetHashCode();
            hashCode = hashCode * -1521134295 + FileId.GetHashCode();
            hashCode = hashCode * -1521134295 + Revision.GetHashCode();
            hashCode = hashCode * -1521134295 + GueltigAb.GetHashCode();
            // The default comparer handles a null GueltigBis without throwing.
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(GueltigBis);
            hashCode = hashCode * -1521134295 + DokumentId.GetHashCode();
            hashCode = hashCode * -1521134295 + AnlageDatum.GetHashCode();
            // The string fields may be null. EqualityComparer<string>.Default accepts null instead
            // of throwing.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Source);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Barcode);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FileName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FileExtension);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FileType);
            hashCode = hashCode * -1521134295 + GetFileDataHashCode(FileData);
            hashCode = hashCode * -1521134295 + FileDataLength.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Beschreibung);
            return hashCode;
        }

        /// <summary>
        /// Berechnet einen inhaltsbasierten Hash-Code der Dateidaten.
        /// </summary>
        /// <param name="data">Dateidaten.</param>
        /// <returns>Hash-Code.</returns>
        private static int GetFileDataHashCode(byte[] data)
        {
            // A null array hashes as an empty one.
            var hash = new HashCode();
            hash.AddBytes(data);
            return hash.ToHashCode();
        }

        /// <summary>
        /// Erstellt die Entitätsbeschreibung.
        /// </summary>
        /// <returns>Entitätsbeschreibung.</returns>
        public override string ToString()
        {
            // Example: FileName "vertrag.pdf" with Revision 2 gives "vertrag.pdf - Rev.2". A null
            // FileName leaves just " - Rev.2".
            return $"{FileName} - Rev.{Revision}";
        }
    }
}
