/*
 * Interval kinds, each with a one-letter code; Taeglich is 0, Woechentlich 1 and Monatlich 2.
 */
using Eos;

namespace Atrium.Modules.Berichte.BerichtVersand
{
    public enum IntervalType
    {
        [EnumCodeLongText("t", "Täglich")]
        Taeglich = 0,

        [EnumCodeLongText("w", "Wöchentlich")]
        Woechentlich,

        [EnumCodeLongText("m", "Monatlich")]
        Monatlich
    }
}
