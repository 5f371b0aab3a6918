/*
 * Tests for the configuration loader, the connection string and database-path helpers, and the XML
 * round trip of SettingConfig. Each test class instance writes its input files into its own
 * temporary folder and deletes that folder in Dispose. The loader reads XML, optionally checked
 * against an XSD, and JSON, all from that folder. It returns null for a file that does not exist
 * and throws an exception naming the file when content or schema is broken.
 */
using System.Xml.Serialization;
using Atrium.Infrastructure.Configuration;
using Atrium.Infrastructure.Database;
using Atrium.Modules.Settings.Config;

namespace Atrium.Tests;

public sealed class ConfigurationTests : IDisposable
{
    private const string Schema = """
        <xs:schema xmlns:xs="http://www.w3.org/2001/XMLSchema">
          <xs:element name="ServerConfig"><xs:complexType><xs:sequence>
            <xs:element name="Name" type="xs:string" /><xs:element name="Port" type="xs:int" />
          </xs:sequence></xs:complexType></xs:element>
        </xs:schema>
        """;

    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets a fresh empty folder, and
    /// Dispose removes it recursively.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory("atrium-config").FullName;

    public void Dispose() => Directory.Delete(folder, true);

    /// <summary>
    /// Public and nested public because XmlSerializer only handles public types. Its element names
    /// Name and Port match the sequence in Schema.
    /// </summary>
    public sealed class ServerConfig
    {
        public string Name { get; set; }

        public int Port { get; set; }
    }

    /// <summary>
    /// Writes every given file into the folder first, then builds a loader over that folder through
    /// the hard-coded folder provider.
    /// </summary>
    private AtriumConfigurationFileLoader Loader(params (string Name, string Text)[] files)
    {
        foreach (var (name, text) in files)
        {
            File.WriteAllText(Path.Combine(folder, name), text);
        }

        return new AtriumConfigurationFileLoader(new HardcodedAtriumConfigurationFolder(folder));
    }

    [Fact]
    public void XmlAndJsonFilesLoadFromTheConfigurationFolder()
    {
        // The XML and JSON files carry different ports, 8080 and 8081, so each assertion shows
        // which file was actually read.
        var loader = Loader(("server.xml", "<ServerConfig><Name>Atrium</Name><Port>8080</Port></ServerConfig>"), ("server.xsd", Schema),
            ("server.json", """{ "Name": "Atrium", "Port": 8081 }"""));

        Assert.Equal(("Atrium", 8080), Fields(loader.LoadFromXmlFile<ServerConfig>("server.xml", "server.xsd")));
        // A schema file that does not exist does not block loading: the XML is still read,
        // unchecked.
        Assert.Equal(("Atrium", 8080), Fields(loader.LoadFromXmlFile<ServerConfig>("server.xml", "absent.xsd")));
        Assert.Equal(("Atrium", 8081), Fields(loader.LoadFromJsonFile<ServerConfig>("server.json")));
        // Missing configuration files give null instead of an exception.
        Assert.Null(loader.LoadFromXmlFile<ServerConfig>("absent.xml"));
        Assert.Null(loader.LoadFromJsonFile<ServerConfig>("absent.json"));
    }

    [Fact]
    public void FilesBreakingTheirSchemaOrSyntaxFailNamingTheFile()
    {
        var loader = Loader(("extra.xml", "<ServerConfig><Name>A</Name><Port>1</Port><Extra /></ServerConfig>"), ("server.xsd", Schema), ("bad.json", "{ Port: "));

        // Without a schema the unknown Extra element is ignored and the known values still load.
        Assert.Equal(1, loader.LoadFromXmlFile<ServerConfig>("extra.xml").Port);
        // With the schema, Extra breaks the strict sequence, so loading fails. Assert.Throws needs
        // exactly System.Exception, and the message names the file.
        Assert.Equal("Fehler beim Laden der Konfigurationsdatei extra.xml.", Assert.Throws<Exception>(() => loader.LoadFromXmlFile<ServerConfig>("extra.xml", "server.xsd")).Message);
        Assert.Equal("Fehler beim Laden der Konfigurationsdatei bad.json.", Assert.Throws<Exception>(() => loader.LoadFromJsonFile<ServerConfig>("bad.json")).Message);
    }

    [Fact]
    public void ConnectionStringAndDatabaseFolderComeFromTheirSettings()
    {
        // The provider returns the container's string unchanged whether or not a database file
        // name is passed.
        var provider = new AtriumConnectionStringProvider(new ConnectionStringContainer("Data Source=atrium"));

        Assert.Equal("Data Source=atrium", provider.GetConnectionString());
        Assert.Equal("Data Source=atrium", provider.GetConnectionString("archiv.db"));
        // The database path is just the folder joined with the file name.
        Assert.Equal(Path.Combine(folder, "atrium.db"), new HardcodedAtriumDatabaseFolder(folder).GetDatabasePath("atrium.db"));
        Assert.Throws<ArgumentNullException>(() => new AtriumConnectionStringProvider(null));
    }

    [Fact]
    public void SettingConfigKeepsListItemsAndOptionalLimitsThroughXml()
    {
        var serializer = new XmlSerializer(typeof(SettingConfig));
        var writer = new StringWriter();
        // ListItems holds entries of the form "display,value" separated by semicolons. Only
        // Minimum is set, so Maximum must stay null after the round trip.
        serializer.Serialize(writer, new SettingConfig { Key = "Modus", ListItems = "Schnell,s;Gründlich,g", Minimum = 1 });

        var setting = (SettingConfig)serializer.Deserialize(new StringReader(writer.ToString()));

        // The lookup goes by value and ignores case: "G" finds the entry with value "g" and
        // returns its display text. An unknown value gives null.
        Assert.Equal("Gründlich", setting.GetListItemDisplayText("G"));
        Assert.Null(setting.GetListItemDisplayText("x"));
        Assert.Equal((1, null), (setting.Minimum, setting.Maximum));
        // A setting with no list items at all also answers null instead of throwing.
        Assert.Null(new SettingConfig().GetListItemDisplayText("s"));
    }

    /// <summary>
    /// Turns a ServerConfig into a tuple so Assert.Equal can compare name and port at once, because
    /// the class has no value equality of its own.
    /// </summary>
    private static (string, int) Fields(ServerConfig config) => (config.Name, config.Port);

    /// <summary>
    /// Minimal container that just hands back the string given to its constructor.
    /// </summary>
    private sealed class ConnectionStringContainer(string connectionString) : IConnectionStringContainer
    {
        public string ConnectionString => connectionString;
    }
}
