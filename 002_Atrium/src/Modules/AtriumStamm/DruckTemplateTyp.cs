/*
 * Template kinds: None (0) has no code, while Druck is coded D and Email is coded E.
 */
using Eos;

namespace Atrium.Modules.AtriumStamm;

public enum DruckTemplateTyp
{
    None = 0,

    [EnumCodeLongText("D", "Druck")]
    Druck = 1,

    [EnumCodeLongText("E", "E-Mail")]
    Email = 2,
}
