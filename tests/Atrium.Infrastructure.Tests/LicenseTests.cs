/*
 * Tests for licensing: how a license registers its modules' feature configs in an Autofac
 * container and answers token and module lookups, how token containers convert and exclude tokens,
 * how the license and permission attributes are read, and how the permission catalogue is merged.
 * One test walks every public nested type of AtriumLicenseTokens by reflection and checks that
 * each Default token set is a subset of its All set.
 */
using System.Reflection;
using Atrium.Authorization;
using Atrium.Infrastructure.Authorization;
using Atrium.Infrastructure.Configuration;
using Atrium.Infrastructure.License;
using Atrium.License;
using Autofac;

namespace Atrium.Tests;

public class LicenseTests
{
    [Fact]
    public void LicenseRegistersItsFeatureConfigsInTheContainer()
    {
        var dtv = new DtvFeatureConfig();
        // Only DtvExporter carries a feature config and a feature token. Login has neither, so it
        // checks the fallbacks.
        var license = new AtriumLicense
        {
            Modules = new[] { new LicenseModule("DtvExporter") { FeatureTokens = new[] { "Export" }, FeatureConfig = dtv }, new LicenseModule("Login") }
        };
        var builder = new ContainerBuilder();

        // Registration goes through the Atrium adapter around the Autofac builder. The container
        // is built only afterwards.
        license.RegisterConfigsInContainer(new AtriumAutofacContainerBuilder(builder));

        using var container = builder.Build();
        // The same instance is resolvable both by its interface and by its concrete type, and the
        // license hands it back directly too.
        Assert.Same(dtv, container.Resolve<IDtvFeatureConfig>());
        Assert.Same(dtv, container.Resolve<DtvFeatureConfig>());
        Assert.Same(dtv, license.GetFeatureConfig<DtvFeatureConfig>());
        Assert.Null(license.GetFeatureConfig<LoginFeatureConfig>());
        // A module's name counts as a token just like its feature tokens, so "Login" is found
        // without any feature tokens.
        Assert.True(license.HasToken("Export") && license.HasToken("Login") && !license.HasToken("Kassa"));
        Assert.Equal("DtvExporter", license.GetModuleByToken("DtvExporter").ScreenToken);
        Assert.Null(license.GetModuleByToken("Kassa"));
        // A license with no modules rejects token queries with an ArgumentException or a subclass
        // of it.
        Assert.ThrowsAny<ArgumentException>(() => new AtriumLicense().HasToken("Export"));
    }

    [Fact]
    public void TokenContainersExcludeTokensAndEveryDefaultFeatureSetLiesInAll()
    {
        // But drops the listed tokens and ignores names that are not present, such as "D". The
        // order of the rest is kept.
        string[] tokens = new LicenseTokenContainer("A", "B", "C").But("B", "D");
        Assert.Equal(new[] { "A", "C" }, tokens);
        // A null array turns into an empty container, but a null container turns back into a null
        // array.
        List<string> none = (LicenseTokenContainer)(string[])null;
        Assert.Empty(none);
        Assert.Null((string[])(LicenseTokenContainer)null);

        var checkedSets = 0;
        // Only types that expose both a static All and a static Default are compared. The others
        // are skipped.
        foreach (var type in Nested(typeof(AtriumLicenseTokens)))
        {
            var all = type.GetProperty("All");
            var standard = type.GetProperty("Default");
            if (all is not null && standard is not null)
            {
                string[] allTokens = (LicenseTokenContainer)all.GetValue(null);
                string[] defaultTokens = (LicenseTokenContainer)standard.GetValue(null);
                Assert.Subset(allTokens.ToHashSet(), defaultTokens.ToHashSet());
                checkedSets++;
            }
        }

        // Guards against the reflection finding nothing, which would make the loop pass without
        // checking anything.
        Assert.True(checkedSets > 0);
    }

    [Fact]
    public void TokenAttributesNameProjectsAndPermissions()
    {
        // Tokens are taken from the project names as given, in order. An empty token list is
        // rejected.
        var attribute = new LicenseTokenAttribute(ProjectName.TAF, ProjectName.InitPab);

        Assert.Equal(new[] { "TAF", "INITPAB" }, attribute.Tokens);
        Assert.True(attribute.IsForProject(ProjectName.InitPab));
        Assert.False(attribute.IsForProject(ProjectName.WL));
        Assert.ThrowsAny<ArgumentException>(() => new LicenseTokenAttribute(Array.Empty<string>()));
        // The token is read from the attribute on the instance's type. A type without the
        // attribute gives null.
        Assert.Equal("view_Secured", PermissionTokenAttribute.GetTokenOf(new Secured()));
        Assert.Null(PermissionTokenAttribute.GetTokenOf(new object()));
    }

    [Fact]
    public void PermissionCatalogueMergesEveryGroupAndEachParentIsInIt()
    {
        // Merges every permission group into one dictionary keyed by token.
        var all = Berechtigungen.GetAllMappings();

        Assert.Equal("view_VertriebsSystem", all["view_FreigabeSystemVerfahren"].ParentToken);
        Assert.Equal("view_Map-Module", all["view_Map_Teamsverwaltung"].ParentToken);
        // Every non-null parent token must itself be a key, so the hierarchy has no dangling
        // parents.
        Assert.Empty(all.Values.Select(b => b.ParentToken).Where(parent => parent is not null && !all.ContainsKey(parent)).Distinct());
        // Removing a key from the returned dictionary has no effect on the next call, so each call
        // hands out its own dictionary.
        all.Remove("view_Map");
        Assert.True(Berechtigungen.GetAllMappings().ContainsKey("view_Map"));
    }

    /// <summary>
    /// Recursively lists public nested types, each one before its own nested types.
    /// </summary>
    private static IEnumerable<Type> Nested(Type type) =>
        type.GetNestedTypes(BindingFlags.Public).SelectMany(nested => Nested(nested).Prepend(nested));

    [PermissionToken("view_Secured")]
    private sealed class Secured
    {
    }
}
