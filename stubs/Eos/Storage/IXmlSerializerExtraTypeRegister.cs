// Stand-in for Eos.Storage.IXmlSerializerExtraTypeRegister / IXmlSerializerExtraTypeModule of the maker's Eos framework: extra types the XmlSerializer of a type must know.
namespace Eos.Storage;

public interface IXmlSerializerExtraTypeRegister
{
    /// <summary>Makes <paramref name="extraType"/> known to the serializer of <paramref name="type"/> (e.g. a subclass held in a base-typed member).</summary>
    void RegisterExtraType(Type type, Type extraType);
}

/// <summary>A type that names the extra types serializers need for it; <see cref="XmlSerializerInstanceHolder"/> finds and asks each one.</summary>
public interface IXmlSerializerExtraTypeModule
{
    void RegisterExtraTypes(IXmlSerializerExtraTypeRegister register);
}
