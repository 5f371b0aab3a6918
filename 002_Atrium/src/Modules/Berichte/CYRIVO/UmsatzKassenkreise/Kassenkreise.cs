/*
 * Three entries pinned to explicit values 0 to 2, so reordering them keeps their numbers.
 */
namespace Atrium.Modules.Berichte.CYRIVO.UmsatzKassenkreise
{
    public enum Kassenkreise
    {
        Konstanz = 0,
        Meersburg = 1,
        Friedrichshafen = 2
    }
}
