/*
 * Defines MessagePack records for a Fahrtbereich relation, for a TarifTyp with its array of such
 * relations, and for a Tarifgebiet carrying GebietId and a nullable UebergeordnetesTarifgebietId.
 * In FahrtbereichRelation the object-valued members are kept out of both serializers. The central
 * Tarifgebiet travels as a Code/Description pair through SerializeableZentralTarifgebiet. Of the
 * Tarifgebiete, only the separate TarifgebietIds member is written.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Atrium.Modules.Tarif;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class FahrtbereichRelation : StringCodeLongTextEntity
    {
        [Key(100)]
		[Display(Name = "Relation Id")]
        public int RelationId { get; set; }

        [Key(101)]
        public string Preisstufe { get; set; }

        [Key(102)]
        public string AusgabePreisstufe { get; set; }
        
        [XmlIgnore]
        [IgnoreMember]
        public FahrtbereichTarifgebiet ZentralTarifgebiet { get; set; }

        /// <summary>
        /// Ignored by both XmlSerializer and MessagePack and given no initializer, so after
        /// deserialization this array is null.
        /// </summary>
        [XmlIgnore]
        [IgnoreMember]
        public FahrtbereichTarifgebiet[] Tarifgebiete { get; set; }

        [Key(103)]
        public int[] TarifgebietIds { get; set; }

        /// <summary>
        /// These attributes keep the helper out of generated forms and property grids, while XML
        /// still writes it under the element name ZentralTarifgebiet.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [XmlElement("ZentralTarifgebiet")]
        [Browsable(false)]
        [Key(104)]
        public SerializeableKeyValuePair<string, string> SerializeableZentralTarifgebiet
        {
            get
            {
                // A missing central Tarifgebiet is written as null and read back as null.
                return ZentralTarifgebiet != null
                    ? SerializeableKeyValuePair.Create<string, string>(ZentralTarifgebiet.Code,
                        ZentralTarifgebiet.Description)
                    : null;
            }
            set
            {
                if (value != null)
                {
                    // Rebuilds the Tarifgebiet from Code and Description only: GebietId comes back
                    // as 0 and UebergeordnetesTarifgebietId as null, whatever they held before
                    // serialization.
                    ZentralTarifgebiet = new FahrtbereichTarifgebiet
                    {
                        Code = value.Key,
                        Description = value.Value
                    };
                }
                else
                {
                    ZentralTarifgebiet = null;
                }
            }
        }

        [Key(105)]
        public TarifTyp TarifTyp { get; set; }

        [Key(106)]
        public DateTime? GueltigBis { get; set; }

        [Key(107)]
        public int SortOrder { get; set; }
    }

    [MessagePackObject]
    public sealed class FahrtbereichRelationTarifart
    {
        [Key(0)]
        public TarifTyp Type { get; set; }

        [Key(1)]
        public FahrtbereichRelation[] Fahrtbereiche { get; set; }
    }

    [MessagePackObject]
    public sealed class FahrtbereichTarifgebiet : StringCodeLongTextEntity
    {
        [Key(100)]
        public int GebietId { get; set; }

        [Key(101)]
        public int? UebergeordnetesTarifgebietId { get; set; }
    }
}
