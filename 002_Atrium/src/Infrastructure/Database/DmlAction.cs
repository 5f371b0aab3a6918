/*
 * Kinds of row change: None, plus Insert, Update and Delete coded I, U and D.
 */
using Eos;

namespace Atrium.Infrastructure.Database;

public enum DmlAction
{
    [EnumCodeLongText("", "None")]
    None = 0,

    [EnumCodeLongText("I", "Insert")]
    Insert = 1,

    [EnumCodeLongText("U", "Update")]
    Update = 2,

    [EnumCodeLongText("D", "Delete")]
    Delete = 3,
}
