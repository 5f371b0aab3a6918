/*
 * File origins, each with a short code; None is 0 with code "-", and User is 4 with code "U".
 */
using Eos;

namespace Atrium.Modules.DokumentenArchiv
{
    public enum FileSource
    {
        [EnumCodeLongText("-", "Unbekannte Quelle")]
        None,
        [EnumCodeLongText("SCA", "Scanner")]
        Scanner,
        [EnumCodeLongText("DS", "Dateisystem")]
        Dateisystem,
        [EnumCodeLongText("SYS", "Atrium")]
        AtriumSystem,
        [EnumCodeLongText("U", "Benutzer")]
        User
    }
}
