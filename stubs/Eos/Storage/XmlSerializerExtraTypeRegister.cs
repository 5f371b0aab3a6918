// Stand-in for Eos.Storage.XmlSerializerExtraTypeRegister of the maker's Eos framework: keeps the extra types registered for each serialized type.
using System.Collections.Concurrent;

namespace Eos.Storage;

public sealed class XmlSerializerExtraTypeRegister : IXmlSerializerExtraTypeRegister
{
    public static XmlSerializerExtraTypeRegister Default { get; } = new();

    private readonly ConcurrentDictionary<Type, HashSet<Type>> extraTypes = new();

    public void RegisterExtraType(Type type, Type extraType)
    {
        var set = extraTypes.GetOrAdd(type, _ => new HashSet<Type>());
        lock (set) set.Add(extraType);
    }

    /// <summary>The extra types registered for <paramref name="type"/> and for its base types.</summary>
    public Type[] GetExtraTypes(Type type)
    {
        var result = new List<Type>();
        for (var current = type; current is not null; current = current.BaseType)
        {
            if (extraTypes.TryGetValue(current, out var set))
                lock (set) result.AddRange(set.Except(result));
        }
        return result.ToArray();
    }
}
