// Stand-in for Eos.Storage.XmlSerializerInstanceHolder of the maker's Eos framework: one cached XmlSerializer per type, knowing the type's extra types.
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Eos.Storage;

public static class XmlSerializerInstanceHolder
{
    private static readonly ConcurrentDictionary<Type, XmlSerializer> serializers = new();

    /// <summary>
    /// The serializer of <paramref name="type"/>. A type that is an <see cref="IXmlSerializerExtraTypeModule"/>
    /// first registers its extra types with <see cref="XmlSerializerExtraTypeRegister.Default"/>.
    /// </summary>
    public static XmlSerializer Get(Type type)
    {
        ArgumentNullException.ThrowIfNull(type);
        return serializers.GetOrAdd(type, static t =>
        {
            if (typeof(IXmlSerializerExtraTypeModule).IsAssignableFrom(t) && !t.IsAbstract)
                ((IXmlSerializerExtraTypeModule)RuntimeHelpers.GetUninitializedObject(t)).RegisterExtraTypes(XmlSerializerExtraTypeRegister.Default);
            return new XmlSerializer(t, XmlSerializerExtraTypeRegister.Default.GetExtraTypes(t));
        });
    }
}
