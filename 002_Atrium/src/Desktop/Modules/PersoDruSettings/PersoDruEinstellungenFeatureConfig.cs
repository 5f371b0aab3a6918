/*
 * Adds a flag for starting and stopping the PersoDru service to the base license feature config,
 * and registers extra XML serializer types.
 */
using Eos.Storage;

namespace Atrium.Desktop.Modules.PersoDruSettings
{
    public sealed class PersoDruEinstellungenFeatureConfig : Atrium.License.BaseLicenseFeatureConfig, Atrium.Modules.PersoDruSettings.Config.IPersoDruEinstellungenFeatureConfig
    {
        public bool PersoDruServiceStartStopEnabled { get; set; }
        public override void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register)
        {
            // Any register that is not an XmlSerializerExtraTypeRegister makes this cast throw
            // InvalidCastException.
            var typeRegister = (XmlSerializerExtraTypeRegister) register;
            typeRegister.RegisterExtraType(typeof(ServiceAnswer<License.AtriumLicense>), GetType());
            typeRegister.RegisterExtraType(typeof(License.AtriumLicense), GetType());
        }
    }
}
