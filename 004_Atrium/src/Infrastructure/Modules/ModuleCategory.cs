/*
 * Enum of module categories, with None first and so the zero default; only Overview carries an
 * EnumDisplayName, which gives it the display text Übersicht.
 */
using Eos;

namespace Atrium.Infrastructure.Modules
{
    public enum ModuleCategory
    {
        None,
        Datei,
        [EnumDisplayName("Übersicht")]
        Overview,
        Module,
        Auswertungen,
        Stammdaten,
        Einstellungen,
        Hilfe
    }
}
