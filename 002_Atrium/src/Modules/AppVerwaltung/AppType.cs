/*
 * App kinds: None (0) has no code, while System and User are coded S and B.
 */
using Eos;

namespace Atrium.Modules.AppVerwaltung;

public enum AppType
{
    None = 0,

    [EnumCodeLongText("S", "System")]
    System = 1,

    [EnumCodeLongText("B", "Benutzer")]
    User = 2,
}
