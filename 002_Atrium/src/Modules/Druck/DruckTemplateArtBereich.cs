/*
 * Areas a print template kind can belong to, with one-letter codes; None "N" is 0, and Alle uses
 * "*".
 */
using Eos;

namespace Atrium.Modules.Druck
{
    public enum DruckTemplateArtBereich
    {
        [EnumCodeLongText("N", "Kein Bereich")]
        None,

        [EnumCodeLongText("*", "Alle Bereiche")]
        Alle,

        [EnumCodeLongText("A", "Abo")]
        Abo,

        [EnumCodeLongText("E", "EBE")]
        Ebe,

        [EnumCodeLongText("V", "Vertriebsabrechnung")]
        Vertriebsabrechnung,

        [EnumCodeLongText("K", "Kunde")]
        Kunde
    }
}
