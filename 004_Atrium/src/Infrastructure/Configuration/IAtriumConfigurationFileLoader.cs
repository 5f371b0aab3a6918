/*
 * Contract that loads a class-typed object from a JSON file, or from an XML file with an optional
 * schema file name.
 */
namespace Atrium.Infrastructure.Configuration
{
    public interface IAtriumConfigurationFileLoader
    {
        TConfig LoadFromJsonFile<TConfig>(string configFileName) where TConfig : class;
        TConfig LoadFromXmlFile<TConfig>(string configFileName, string schemaFileName = null) where TConfig : class;
    }
}
