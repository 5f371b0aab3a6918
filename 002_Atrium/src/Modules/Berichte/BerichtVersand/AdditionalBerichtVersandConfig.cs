using System.Xml.Serialization;
using Eos.Storage;

namespace Atrium.Modules.Berichte.BerichtVersand;

/// <summary>
/// Represents an additional configuration for report distribution.
/// </summary>
[Serializable]
public sealed class AdditionalBerichtVersandConfig
{
    /// <summary>
    /// Gets or sets the type string representation of the additional configuration type.
    /// </summary>
    public string TypeString
    {
        // Empty when Type is null; otherwise the assembly-qualified name, so the type can be
        // resolved again from another assembly.
        get => Type == null ? string.Empty : Type.AssemblyQualifiedName!;
        set
        {
            // Resolves the type only when the name changes; an unknown name makes Type.GetType
            // return null, and the later ConfigXml setter then skips loading.
            if (!StringComparer.Ordinal.Equals(TypeString, value))
            {
                Type = System.Type.GetType(value);
            }
        }
    }

    /// <summary>
    /// Gets or sets the XML representation of the additional configuration.
    /// </summary>
    public string ConfigXml
    {
        // Config is serialized with the XmlSerializer for Type, so Type must be set and match
        // Config before reading this.
        get
        {
            if (Config != null)
            {
                var serializer = XmlSerializerInstanceHolder.Get(Type);
                using var writer = new StringWriter();
                serializer.Serialize(writer, Config);
                return writer.ToString();
            }

            return string.Empty;
        }
        set
        {
            // Deserializing needs Type, so TypeString must be set before ConfigXml; with the
            // opposite order the XML is silently ignored.
            if (!StringComparer.Ordinal.Equals(ConfigXml, value) && Type != null)
            {
                var serializer = XmlSerializerInstanceHolder.Get(Type);
                using TextReader reader = new StringReader(value);
                // Unchanged XML is not deserialized again, which keeps the existing Config
                // instance.
                Config = serializer.Deserialize(reader);
            }
        }
    }

    /// <summary>
    /// Gets or sets the type of the additional configuration.
    /// </summary>
    [XmlIgnore]
    public Type? Type { get; set; }

    /// <summary>
    /// Gets or sets the additional configuration object.
    /// </summary>
    [XmlIgnore]
    public object? Config { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="AdditionalBerichtVersandConfig"/> class.
    /// </summary>
    public AdditionalBerichtVersandConfig()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AdditionalBerichtVersandConfig"/> class.
    /// </summary>
    /// <param name="type">The type of the additional configuration.</param>
    /// <param name="config">The additional configuration object.</param>
    public AdditionalBerichtVersandConfig(Type type, object? config)
    {
        Type = type;
        Config = config;
    }

    /// <summary>
    /// Retrieves the first additional configuration of a specific type from a collection.
    /// </summary>
    /// <typeparam name="T">The type of configuration to retrieve.</typeparam>
    /// <param name="additionalConfigs">The collection of additional configurations.</param>
    /// <returns>The first additional configuration of the specified type, or null if not found.</returns>
    public static T? GetFirstConfigOfType<T>(IEnumerable<AdditionalBerichtVersandConfig> additionalConfigs)
        where T : class
        => additionalConfigs
            .FirstOrDefault(additionalConfig => additionalConfig.Type == typeof(T))?
            .Config as T;
}
