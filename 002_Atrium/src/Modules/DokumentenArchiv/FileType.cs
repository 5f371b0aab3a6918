/*
 * File kinds in the document archive, each with a short code and a text. Values follow declaration
 * order from None at 0 to Sonstiges at 15, so inserting a member shifts every later number.
 */
using Eos;

namespace Atrium.Modules.DokumentenArchiv
{
    public enum FileType
    {
        [EnumCodeLongText("-", "Ohne Typ")]  
        None,
        [EnumCodeLongText("N", "Notiz")]  
        Notiz,
        /// <summary>
        /// Templates and template building blocks get their own members, separate from the plain
        /// WordDokument kind.
        /// </summary>
        [EnumCodeLongText("WT", "Microsoft® Word Template")]
        WordTemplate,
        [EnumCodeLongText("WTB", "Microsoft® Word Template Baustein")]
        WordTemplateBaustein,
        [EnumCodeLongText("W", "Microsoft® Word")]
        WordDokument,
        [EnumCodeLongText("PDF", "Adobe® PDF")]
        Pdf,
        [EnumCodeLongText("E", "Email")]
        Email,
        [EnumCodeLongText("B", "Bild")]
        Bild,
        [EnumCodeLongText("TXT", "Text")]
        Text,
        [EnumCodeLongText("TT", "Text Template")]
        TextTemplate,
        [EnumCodeLongText("CSV", "Character-Seperated Values")]
        Csv,
        [EnumCodeLongText("BAR", "Barcode")]
        Barcode,
        [EnumCodeLongText("HTM", "Html")]
        Html,
        [EnumCodeLongText("HT", "Html Template")]
        HtmlTemplate,
        [EnumCodeLongText("XML", "Xml")]   
        Xml,
        [EnumCodeLongText("S", "Sonstiges")]
        Sonstiges,
    }
}
