using Atrium.Modules.WL.PersonalStamm;
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    /// <summary>
    /// Links an employee account to the cash book they own, if any.
    /// </summary>
    [MessagePackObject]
    public class KassabuchEmployee
    {
        /// <summary
        /// Account-Id des Mitarbeiters
        /// </summary>
        [Key(1500)]
        public WlAccount Account { get; set; }

        /// <summary>
        /// Kassabuch das dem Mitarbeiter gehört
        /// </summary>
        [Key(1501)]
        public Kassabuch? Kassabuch { get; set; }
    }
}
