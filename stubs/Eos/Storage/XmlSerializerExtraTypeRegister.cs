// Stand-in for Eos.Storage.XmlSerializerExtraTypeRegister of the maker's Eos framework: keeps the extra types registered for each serialized type.
using System.Collections.Concurrent;

namespace Eos.Storage;

public sealed class XmlSerializerExtraTypeRegister : IXmlSerializerExtraTypeRegister
{
    public static XmlSerializerExtraTypeRegister Default { get; } = new();

    private readonly ConcurrentDictionary<Type, HashSet<Type>> extraTypes = new();

    public void RegisterExtraType(Type extraType, Type forType)
    {
        var set = extraTypes.GetOrAdd(forType, _ => new HashSet<Type>());
        lock (set) set.Add(extraType);
    }

    /// <summary>The extra types registered for <paramref name="forType"/> and for its base types.</summary>
    public Type[] GetExtraTypes(Type forType)
    {
        var result = new List<Type>();
        for (var type = forType; type is not null; type = type.BaseType)
        {
            if (extraTypes.TryGetValue(type, out var set))
                lock (set) result.AddRange(set.Except(result));
        }
        return result.ToArray();
    }
}
