/*
 * An MtDynamischeTaetigkeit that adds an IsEfsKontrolle flag and a list of EingenommeneGebuehr,
 * which the constructor starts empty. Keys 90 and 91 stay clear of the base keys 350 to 356.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    [XmlInclude(typeof(MtKontrolle))]
    public class MtKontrolle : MtDynamischeTaetigkeit
    {
        [Key(90)]
        public bool IsEfsKontrolle { get; set; }

        [Key(91)]
        public List<EingenommeneGebuehr> EingenommeneGebuehren { get; set; }

        public MtKontrolle()
        {
            EingenommeneGebuehren = new List<EingenommeneGebuehr>();
        }
    }
}
