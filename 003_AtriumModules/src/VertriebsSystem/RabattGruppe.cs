/*
 * Serializable, database-backed code-and-text entry with a nullable Id, a RabattgruppeId, a
 * required GueltigAb date and a list of RabattStufe entries, plus a typed Clone that the
 * non-generic ICloneable.Clone forwards to.
 */
using System.ComponentModel.DataAnnotations;
using Eos;
using Eos.Domain.Annotations;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class RabattGruppe : CodeLongTextDbEntity<string>, ICloneable<RabattGruppe>
    {
        [Key(200)]
        public int? Id { get; set; }
        
        [Key(201)]
        public int RabattgruppeId { get; set; }

        [Display(Name = "Rabatt Stufen", Description = "Die Stufen der Rabattgruppe")]
        [Key(202)]
        public List<RabattStufe> RabattStufen { get; set; }

        [LocalizedRequired]
        [Display(Name = "Gültig Ab", Description = "Gibt den Zeitpunkt ab welchem die Rabattgruppe für den Vertrag angwandt wird an")]
        [Key(203)]
        public DateTime GueltigAb { get; set; }

        public RabattGruppe Clone()
        {
            // The list itself is new, so adding or removing entries on the copy leaves the
            // original alone, but the RabattStufe objects inside are shared because RabattStufe is
            // a class; a null list stays null. RV is carried over with the other members.
            return new RabattGruppe
            {
                Id = Id,
                RabattgruppeId = RabattgruppeId,
                Description = Description,
                GueltigAb = GueltigAb,
                Code = Code,
                RV = RV,
                RabattStufen = RabattStufen == null ? null : new List<RabattStufe>(RabattStufen)
            };
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
