/*
 * Reads configuration objects of a caller-chosen type from XML or JSON files in the folder
 * supplied by IAtriumConfigurationFolder. A missing configuration file yields null. Any failure
 * during validation, reading or deserializing is logged and rethrown as a plain Exception wrapping
 * the cause. For XML, an optional schema file from the same folder is checked first; if that
 * schema file is absent the load only warns and continues unvalidated.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Eos.Diagnostics;
using Newtonsoft.Json;

namespace Atrium.Infrastructure.Configuration;

public sealed class AtriumConfigurationFileLoader : IAtriumConfigurationFileLoader
{
    private static readonly ILog Log = LogManager.GetLog (typeof(AtriumConfigurationFileLoader));
    private readonly        IAtriumConfigurationFolder configurationFolder;

    public AtriumConfigurationFileLoader(IAtriumConfigurationFolder configurationFolder)
    {
        Assert.NotNull (configurationFolder, nameof(configurationFolder));

        this.configurationFolder = configurationFolder;
    }

    public TConfig LoadFromXmlFile<TConfig>(string configFileName, string schemaFileName = null) where TConfig : class
    {
        try
        {
            var configPath = Path.Combine (this.configurationFolder.ConfigurationFolder, configFileName);

            if (File.Exists (configPath))
            {
                // Validation runs before deserialization and reads the file a second time; a
                // schema error throws here and never reaches the serializer.
                if (schemaFileName != null)
                {
                    var schemaFilenamePath = Path.Combine (this.configurationFolder.ConfigurationFolder, schemaFileName);
                    if (File.Exists (schemaFilenamePath))
                    {
                        //only validate if the schema is available
                        ValidateSchema (configPath, schemaFilenamePath);
                    }
                    else
                    {
                        Log.Warn (schemaFilenamePath + " zur Validierung von " + configPath + " nicht gefunden.");
                    }
                }

                using XmlReader xmlReader = new XmlTextReader (configPath) { XmlResolver = null };
                // The reader above has XmlResolver set to null, so external resources referenced
                // by the document are not resolved during deserialization.
                var             serializer = new XmlSerializer (typeof(TConfig));
                return (TConfig)serializer.Deserialize (xmlReader);
            }

            return null;
        }
        catch (Exception ex)
        {
            // Only the file name appears in the message; the full path and the original exception
            // travel in the inner exception and the log entry.
            var errorDescription = "Fehler beim Laden der Konfigurationsdatei " + configFileName + ".";
            Log.Error (errorDescription, ex);
            throw new Exception (errorDescription, ex);
        }
    }

    public TConfig LoadFromJsonFile<TConfig>(string configFileName) where TConfig : class
    {
        try
        {
            var configPath = Path.Combine (this.configurationFolder.ConfigurationFolder, configFileName);

            if (File.Exists (configPath))
            {
                using StreamReader r       = File.OpenText (configPath);
                var                jsonData = r.ReadToEnd();
                return JsonConvert.DeserializeObject<TConfig> (jsonData);
            }

            return null;
        }
        catch (Exception ex)
        {
            var errorDescription = "Fehler beim Laden der Konfigurationsdatei " + configFileName + ".";
            Log.Error (errorDescription, ex);
            throw new Exception (errorDescription, ex);
        }
    }

    /// <summary>
    /// With no ValidationEventHandler passed, Validate throws an XmlSchemaValidationException on
    /// the first schema violation instead of collecting them.
    /// </summary>
    private static void ValidateSchema(string xmlPath, string xsdPath)
    {
        var document = new XmlDocument();
        document.Load (xmlPath);
        document.Schemas.Add (null, xsdPath);
        document.Validate (null);
    }
}
