/*
 * Allocation states of an Erlagschein, each with a short code, numbered 0 to 4 in declaration
 * order.
 */
using Eos;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
    /// <summary>
    /// Mögliche Vergabestatus eines Erlagscheins.
    /// </summary>
    public enum VergabeStatus
    {
        /// <summary>
        /// As value 0, this first state is also the value of any unset field of this type.
        /// </summary>
        [EnumCodeLongText("dstz", "Dienstelle Zugewiesen")]
        DienstelleZugewiesen,

        [EnumCodeLongText("mz", "Mitarbeiter Zugewiesen")]
        MitarbeiterZugewiesen,

        [EnumCodeLongText("agg", "Ausgegeben")]
        Ausgegeben,

        [EnumCodeLongText("st", "Storniert")]
        Storniert,

        [EnumCodeLongText("agb", "Ausgebucht")]
        Ausgebucht
    }
}
