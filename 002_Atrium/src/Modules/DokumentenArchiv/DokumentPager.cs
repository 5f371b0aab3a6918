/*
 * Extends StringCodeLongTextEntity with a page index, a record count per page and a
 * DruckTemplateArt filter, each under a fixed MessagePack key.
 */
using Atrium.Modules.Druck;
using MessagePack;

namespace Atrium.Modules.DokumentenArchiv
{
    [MessagePackObject]
    public sealed class DokumentPager : StringCodeLongTextEntity
    {
        [Key(0)]
        public int PageIndex { get; set; }

        [Key(1)]
        public int RecordsOnPage { get; set; }

        [Key(2)]
        public DruckTemplateArt FilterTemplateArt { get; set; }
    }
}
