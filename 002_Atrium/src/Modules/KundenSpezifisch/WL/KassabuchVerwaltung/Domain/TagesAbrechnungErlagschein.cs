/*
 * Has no fields of its own; union tag 1 on the base identifies this subtype.
 */
using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public sealed class TagesAbrechnungErlagschein : TagesAbrechnungMehrgebuehr
    {
    }
}
