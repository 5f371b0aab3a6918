/*
 * Two status enums: four Erhebung states valued 0 to 3, and a separate status code with two
 * values.
 */
using Eos;

namespace Atrium.Modules.Erhebung
{
    /// <summary> Statusdefinitionen einer Erhebung. </summary>
    public enum ErhebungStatus
    {
        Offen,
        Erledigt,
        Abgebrochen,
        VorzeitigAbgebrochen
    };

    public enum ErhebungsStatusCode
    {
        Offen,
        Storniert
    };
}
