using MessagePack;
using System;
using System.Xml.Serialization;
using Atrium.Modules.Druck;
using System.Linq;
using Atrium.Communication;

namespace Atrium.Modules.DokumentenArchiv
{
    /// <summary>
    /// Repräsentiert den Übersichtsdatensatz eines gespeicherten Dokuments.
    /// Enthält nicht den Inhalt des Dokuments, der in <see cref="DokumentFile"/> gespeichert wird.
    /// </summary>
    [MessagePackObject]
    public sealed class DokumentOverview
    {
        /// <summary>
        /// Der Schlüssel des Dokuments.
        /// </summary>
        [Key(0)]
        public int MandantId { get; set; }

        /// <summary>
        /// Git die DokumentId des Dokumentenarchiveintrags an
        /// </summary>
        [Key(1)]
        public int DokumentId { get; set; }

        /// <summary>
        /// Gibt an, aus welchem Modul das Dokument stammt.
        /// </summary>
        [Key(2)]
        public AtriumModule Module { get; set; }

        /// <summary>
        /// Gibt das Anlagedatum des Dokuments an.
        /// </summary>
        [Key(3)]
        public DateTime AnlageDatum { get; set; }

        /// <summary>
        /// Gibt die Beschreibung des Dokuments an.
        /// </summary>
        [Key(4)]
        public string Beschreibung { get; set; }

        /// <summary>
        /// Gibt die Typen der dem Dokument zugehörigen Dateien an.
        /// </summary>
        [Key(5)]
        public FileType[] FileTypes { get; set; }

        /// <summary>
        /// Gibt die Quelle der dem Dokument zugehörigen Dateien an.
        /// </summary>
        [Key(6)]
        public FileSource[] FileSources { get; set; }

        /// <summary>
        /// Gibt die Vorlagenarten der dem Dokument zugehörigen Dateien an.
        /// </summary>
        [Key(7)]
        public DruckTemplateArt[] TemplateArten { get; set; }

        /// <summary>
        /// Schlüsselwörter für eine Volltextsuche z.B. auch für einen Barcode falls verfügbar.
        /// </summary>
        [Key(8)]
        public string KeyWords { get; set; }

        /// <summary>
        /// Name derjenigen Person, die sie angelegt hat.
        /// </summary>
        [Key(9)]
        public string SachbearbeiterName { get; set; }

        /// <summary>
        /// Gibt an ob die Datei noch gedruckt werden muss.
        /// </summary>
        [Key(10)]
        public bool DruckOffen { get; set; }

        /// <summary>
        /// Gibt an ob die Datei noch als Mail verschickt werden muss.
        /// </summary>
        [Key(11)]
        public bool MailVersandOffen { get; set; }

        /// <summary>
        /// The MessagePack keys 12 to 14 are positional; changing or reusing them breaks data
        /// already serialized.
        /// </summary>
        [Key(12)]
        public bool HasFileData { get; set; }

        [Key(13)]
        public bool HasMetaData { get; set; }

        [Key(14)]
        public DruckTemplateArt? MetaTemplateArt { get; set; }

        /// <summary>
        /// for dto purpose. convert <see cref="TemplateArten"/> to string.
        /// </summary>
        [IgnoreMember]
        [XmlIgnore]
        public string TemplateArtenText => string.Join(", ", TemplateArten.Select(ta => Eos.Enum<DruckTemplateArt>.GetLongText(ta)));

        /// <summary>
        /// ermittelt den <see cref="DokumentKey"/> aus <see cref="MandantId"/> und <see cref="DokumentId"/>
        /// </summary>
        [IgnoreMember]
        [XmlIgnore]
        public DokumentKey DokumentKey => new DokumentKey(MandantId, DokumentId);
    }
}
