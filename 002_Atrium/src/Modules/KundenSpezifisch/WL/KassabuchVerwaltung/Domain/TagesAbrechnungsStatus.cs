/*
 * Records whether a daily Abrechnung was done and by which WlAccount, under MessagePack keys 2302
 * and 23023.
 */
using Atrium.Modules.WL.PersonalStamm;
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public sealed class TagesAbrechnungsStatus
    {
        [Key(2302)]
        public bool Durchgefuehrt { get; set; }

        [Key(23023)]
        public WlAccount DurchgefuehrtVon { get; set; }
    }
}
