using Eos.Storage;

namespace Atrium.License;

/// <summary>
/// Base class of any Feature config used in <see cref="AtriumLicense"/>.
/// </summary>
public abstract class BaseLicenseFeatureConfig : IXmlSerializerExtraTypeModule
{
    /// <inheritdoc />
    public abstract void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register);
}
