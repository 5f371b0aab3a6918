// Stand-in for Eos.Storage.XmlSerializerInstanceHolder of the maker's Eos framework: one cached XmlSerializer per type, knowing the type's extra types.
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Eos.Storage;

public static class XmlSerializerInstanceHolder
{
    private static readonly ConcurrentDictionary<Type, XmlSerializer> serializers = new();
    private static readonly HashSet<Assembly> scanned = new();

    /// <summary>
    /// The serializer of <paramref name="type"/>, built with the extra types that the
    /// <see cref="IXmlSerializerExtraTypeModule"/> classes of the loaded assemblies registered.
    /// </summary>
    public static XmlSerializer Get(Type type)
    {
        ArgumentNullException.ThrowIfNull(type);
        RegisterModules();
        return serializers.GetOrAdd(type, static t => new XmlSerializer(t, XmlSerializerExtraTypeRegister.Default.GetExtraTypes(t)));
    }

    /// <summary>Asks each concrete module class of every assembly that uses Eos (once per assembly) for its extra types.</summary>
    private static void RegisterModules()
    {
        var eos = typeof(IXmlSerializerExtraTypeModule).Assembly;
        lock (scanned)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!scanned.Add(assembly) || (assembly != eos && !assembly.GetReferencedAssemblies().Any(a => a.Name == eos.GetName().Name)))
                    continue;
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t is not null).ToArray(); }
                foreach (var module in types.Where(t => typeof(IXmlSerializerExtraTypeModule).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters))
                    ((IXmlSerializerExtraTypeModule)RuntimeHelpers.GetUninitializedObject(module)).RegisterExtraTypes(XmlSerializerExtraTypeRegister.Default);
            }
        }
    }
}
