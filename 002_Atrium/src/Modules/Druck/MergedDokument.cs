/*
 * Holds the result of merging a print template: template metadata copied at creation, plus the
 * exported bytes. It is XML-serialisable, with the metadata as attributes. Betreff and FileType
 * are not serialised to XML, so they are lost after an XML round trip. The constructors chain, so
 * every template-based path copies the template data and stamps the current local time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Atrium.Modules.DokumentenArchiv;
using Eos.Diagnostics;

namespace Atrium.Modules.Druck {
    public sealed class MergedDokument {
        [XmlAttribute]
        public DruckTemplateArt TemplateArt { get; set; }

        [XmlAttribute]
        public string TemplateBezeichnung { get; set; }

        [XmlAttribute]
        public bool Werbeanschreiben { get; set; }

        [XmlAttribute]
        public DateTime CreationDate { get; set; }

        [XmlElement]
        public byte[] ExportData { get; set; }

        [XmlIgnore]
        public string FileNameWithoutExtension => string.Format(CultureInfo.CurrentCulture, "{0}_{1}", TemplateBezeichnung, CreationDate.ToString("yyyyMMdd_HHmmss", CultureInfo.CurrentCulture));

        [XmlIgnore]
        public string Betreff { get; set; }

        [XmlIgnore]
        public FileType FileType { get; set; }

        public MergedDokument() {} // Wird für die XML-Serialz. benötigt

        public MergedDokument(DruckTemplate template, FileType? fileType = null) {
            Assert.NotNull(template, nameof(template));

            TemplateArt = template.TemplateArt;
            TemplateBezeichnung = template.Bezeichnung;
            Werbeanschreiben = template.Werbeanschreiben;
            CreationDate = DateTime.Now;
            Betreff = template.Betreff;
            // An explicit file type takes precedence over the template's.
            FileType = fileType ?? template.FileType;
        }

        public MergedDokument(DruckTemplate template, FileType fileType, MemoryStream exportStream)
            : this(template, fileType) {
            Assert.NotNull(exportStream, nameof(exportStream));
            ExportData = exportStream.ToArray();
        }

        public MergedDokument(DruckTemplate template, FileType fileType, byte[] exportData)
            : this(template, fileType) {
            Assert.NotNull(exportData, nameof(exportData));
            ExportData = exportData;
        }
    }
}
