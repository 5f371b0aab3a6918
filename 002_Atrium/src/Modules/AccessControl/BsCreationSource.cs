/*
 * Creation sources numbered 0 to 4, each carrying a two-letter code and a label through
 * EnumCodeLongText.
 */
using Eos;

namespace Atrium.Modules.AccessControl;

public enum BSCreationSource
{
    [EnumCodeLongText("AT", "Atrium")]
    Atrium = 0,

    [EnumCodeLongText("PT", "Patris")]
    Patris = 1,

    [EnumCodeLongText("JH", "Dalmevel interner Account")]
    DalmevelInternal = 2,

    [EnumCodeLongText("AD", "Active Directory")]
    AD = 3,

    [EnumCodeLongText("TR", "TRICS")]
    Trics = 4,
}
