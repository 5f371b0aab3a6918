using Eos.Collections;
using Eos.Storage;

namespace Atrium.Modules.Druck {
    /// <summary>
    /// Derived contexts must be registered so XmlSerializer can write them where this base type is
    /// declared.
    /// </summary>
    public abstract class PrepareDokumentDruckActionContext : IXmlSerializerExtraTypeModule {
        /// <summary>
        /// Art von Dokumentenvorlage
        /// <para>
        /// Bei "null" wird es ignoriert und der Kunde kann eine beliebige
        /// Vorlage auswählen
        /// </para>
        /// </summary>
        public DruckTemplateArt? DruckTemplateArt { get; set; }

        /// <summary>
        /// Die DruckTemplateId, wenn es nicht durch den User gewählt werden soll,
        /// sondern automatisch in einem bestimmten Geschäftsprozess ausgewählt werden
        /// soll.
        /// </summary>
        public int? DruckTemplateId { get; set; }

        /// <summary>
        /// Filter für die Druckvorlage, z.B. fachliche Gruppierungen.
        /// </summary>
        public SerializableDictionary<string, string> DruckTemplateFilters { get; set; }

        public virtual void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register) {
            // GetType() registers the actual subclass for the base type, so overrides should call
            // this method to keep that registration.
            register.RegisterExtraType(typeof(PrepareDokumentDruckActionContext), GetType());
        }
    }
}
