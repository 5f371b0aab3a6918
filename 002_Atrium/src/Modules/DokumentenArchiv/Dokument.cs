/*
 * Describes one archived document of a Mandant as a MessagePack object with fixed keys 100 to 109,
 * carrying its files and keywords. KeyWordsJoined edits the KeyWords array as one comma-separated
 * string and is kept out of XML and MessagePack output, so only the array is stored.
 * GetNewUnusedFileName asks HasFile about each candidate name.
 */
using System;
using System.Xml.Serialization;
using Atrium.Communication;
using Eos;
using Eos.Domain.Annotations;
using MessagePack;
using DisplayAttribute = System.ComponentModel.DataAnnotations.DisplayAttribute;

namespace Atrium.Modules.DokumentenArchiv
{
    // NOTES: Benennung Dokument ist bewusst ohne Archiv, um die Raw-IO-Namensgebung einzuhalten.
    //        Der eigentliche Raw-IO Name.......Dokumenten-Archiv ist so zu lang, als dass ein Dokument(archiv)
    //        möglich wäre.
    [MessagePackObject]
    public sealed class Dokument : DbEntity
    {
        [Key(100)]
        public int MandantId { get; set; }

        [Key(101)]
        public int Id { get; set; }

        /// <summary>
        /// Built anew on each read from MandantId and Id and not serialised, so it always matches
        /// those two keys.
        /// </summary>
        [IgnoreMember]
        public DokumentKey Key => new DokumentKey(MandantId, Id);

        [Key(103)]
        public DateTime AnlageDatum { get; set; }

        [Key(104)]
        public AtriumModule Module { get; set; }

        [LocalizedRequired]
        [LocalizedStringLength(50)]
        [Key(105)]
        public string SachbearbeiterAccountName { get; set; }

        [LocalizedRequired]
        [LocalizedStringLength(120)]
        [Key(106)]
        public string Beschreibung { get; set; }

        [Key(107)]
        public string[] KeyWords { get; set; }

        /// <summary>
        /// Serialisierung der Schlüsselwörter
        /// </summary>
        [XmlIgnore]
        [IgnoreMember]
        [LocalizedStringLength(100)]
        [Display(Name = "Schlüsselwörter")]
        public string KeyWordsJoined {
            get {
                if (KeyWords == null)
                    return string.Empty;
                return string.Join(", ", KeyWords);
            }
            // Splits only on ", " and drops empty parts, so "a, b" gives two words but "a,b" stays
            // one word. Null or empty input yields an empty array, not null.
            set => KeyWords = (value ?? string.Empty).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Key(108)]
        public bool ReadOnly { get; set; }

        [LocalizedRequired]
        [Key(109)]
        [Display(Name = "Dateien")]
        public DokumentFile[] Files { get; set; }

        /// <summary>
        /// Counts up from 1 until HasFile finds no match. For example, with X_1 and X_2 present it
        /// returns X_3, where X is the long text of fileType.
        /// </summary>
        public string GetNewUnusedFileName(FileType fileType) {
            var baseName = EnumCodeLongTextAttribute.GetLongText(fileType);
            int index = 0;
            string newName;
            do {
                index++;
                newName = baseName + "_" + index;
            } while (HasFile(newName));

            return newName;
        }

        public bool HasFile(string fileName) {
            if (Files == null)
                return false;

            return Array.Exists(Files, f => String.Equals(f.FileName, fileName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
