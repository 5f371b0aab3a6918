/*
 * Declares an empty sealed type with no members.
 */
namespace Atrium.Modules.Berichte.CYRIVO.UmsatzKassenkreise;

public sealed class UmsatzKassenkreiseDatenSatz
{
}
