/*
 * Marked for MessagePack but declares no members.
 */
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public class MtTaetigkeitEingabe
    {
    }
}
