/*
 * Describes one print template of a Mandant: its kind, label, Word document bytes and their name,
 * subject, file type and Werbeanschreiben flag. ToString shows Id and Bezeichnung, as in "7 -
 * Brief".
 */
using Atrium.Modules.DokumentenArchiv;

namespace Atrium.Modules.Druck {
    public sealed class DruckTemplate {
        public int MandantId { get; set; }

        public int Id { get; set; }

        public DruckTemplateArt TemplateArt { get; set; }

        public string Bezeichnung { get; set; }

        public string WordDokumentName { get; set; }
        
        public bool Werbeanschreiben { get; set; }
        
        public string Betreff { get; set; }

        public byte[] WordDokument { get; set; }

        public FileType FileType { get; set; }

        public override string ToString() => $"{Id} - {Bezeichnung}";
    }
}
