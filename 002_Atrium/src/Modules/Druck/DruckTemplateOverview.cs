/*
 * Listing entry for a print template with its kind. The long text of the kind is computed on read
 * and left out of XML.
 */
using System.Xml.Serialization;
using Eos;

namespace Atrium.Modules.Druck {
    public sealed class DruckTemplateOverview : CodeLongTextEntity<int> {

        public DruckTemplateArt TemplateArt { get; set; }

        public bool IstWerbeanschreiben { get; set; }

        [XmlIgnore]
        public string TemplateArtBeschreibung => EnumCodeLongTextAttribute.GetLongText(TemplateArt);
    }
}
