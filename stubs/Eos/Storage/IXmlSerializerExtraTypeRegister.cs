// Stand-in for Eos.Storage.IXmlSerializerExtraTypeRegister / IXmlSerializerExtraTypeModule of the maker's Eos framework: extra types the XmlSerializer of a type must know.
namespace Eos.Storage;

public interface IXmlSerializerExtraTypeRegister
{
    /// <summary>Makes <paramref name="extraType"/> known to the serializer of <paramref name="forType"/>.</summary>
    void RegisterExtraType(Type extraType, Type forType);
}

/// <summary>A type that names the extra types its serializer needs.</summary>
public interface IXmlSerializerExtraTypeModule
{
    void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register);
}
