/*
 * MessagePack base record with account, workday, an optional Abrechnungszeitpunkt and an amount.
 * IstKassabuch tells a Kassabuch instance apart; because it is marked IgnoreMember, it is computed
 * and never serialized.
 */
using System;
using Atrium.Modules.WL.PersonalStamm;
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public class KassaBuchEintrag
    {
        [Key(1300)]
        public WlAccount Account { get; set; }

        [Key(1301)]
        public Workday Workday { get; set; }

        [Key(1302)]
        public DateTime? Abrechnungszeitpunkt { get; set; }

        [Key(1303)]
        public decimal Betrag { get; set; }

        [IgnoreMember] public bool IstKassabuch => this is Kassabuch;
    }
}
