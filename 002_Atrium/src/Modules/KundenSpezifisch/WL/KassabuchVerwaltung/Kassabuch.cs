using System.Collections.Generic;
using Atrium.Modules.WL.PersonalStamm;
using Eos;
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung
{
    /// <summary>
    /// A cash book is itself a KassaBuchEintrag, so it can sit in the same lists as the entries.
    /// Its keys 1200 to 1204 must not clash with the base class keys 1300 to 1303.
    /// </summary>
    [MessagePackObject]
    public sealed class Kassabuch : Domain.KassaBuchEintrag
    {
        [Key(1200)]
        public int Id { get; set; }

        /// <summary>
        /// Collection der KassaBucheinträge
        /// </summary>
        [Key(1201)]
        public List<Domain.KassaBuchEintrag> KassabuchEintraege { get; set; }

        /// <summary>
        /// Zugehöriger Wl-Account
        /// </summary>
        [Key(1202)]
        public WlAccount Besitzer { get; set; }

        /// <summary>
        /// True wenn Kassabuch geschlossen true sonst false (false = Kassabuch ist offen)
        /// </summary>
        [Key(1203)]
        public bool Geschlossen { get; set; }

        /// <summary>
        /// Whether the cash book has been taken over; the shown code gives no more detail.
        /// </summary>
        [Key(1204)]
        public bool WurdeUebernommen { get; set; }


        /// <summary>
        /// Ctor
        /// </summary>
        public Kassabuch()
        {
            // Starts with an empty entry list, so a new cash book never has a null list.
            KassabuchEintraege = new List<Domain.KassaBuchEintrag>();
        }
    }
}
