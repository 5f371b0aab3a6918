/*
 * Checks value semantics of the access-control types: deep clones of Berechtigung trees, accounts
 * and group bundles must be equal but independent copies, and equality, hashing and the comparers
 * decide which fields count. Each test builds its own objects, and the Tree helper returns a fresh
 * three-level tree per call, so no state is shared between tests. The last two tests cover
 * BerechtigungSystemConfig.GetConfig and a licence answer stored in AdditionalBerichtVersandConfig
 * as a type string plus XML and rebuilt from those two values alone.
 */
using Atrium.AccessControl;
using Atrium.License;
using Atrium.License.LicenseSettings;
using Atrium.Modules.Berichte.BerichtVersand;
using Atrium.Modules.Login;
using Atrium.Modules.AccessControl;
using Atrium.Modules.WL.PersonalStamm;
using Atrium.Modules.WL.VerfuegbarkeitsDarstellung.TagVerwaltung;

namespace Atrium.Tests;

// Berechtigung trees, user groups, accounts, BerechtigungSystemConfig.
public class AccessControlTests
{
    /// <summary>
    /// Builds a fresh chain of root, child and leaf with ParentId and Level set to match the
    /// nesting, so a test can change one copy without touching another.
    /// </summary>
    private static Berechtigung Tree() => new()
    {
        Id = 1, Token = "root", Level = 0,
        Children = { new Berechtigung { Id = 2, Token = "child", ParentId = 1, Level = 1, Children = { new Berechtigung { Id = 3, Token = "leaf", ParentId = 2, Level = 2 } } } },
    };

    [Fact]
    public void Berechtigung_tree_clones_deeply_and_compares_by_nodes()
    {
        var tree = Tree();
        var clone = tree.DeepClone();
        // The clone must equal the original and hash the same, so equality compares node contents
        // rather than references.
        Assert.Equal(tree, clone);
        Assert.Equal(tree.GetHashCode(), clone.GetHashCode());
        // Adding a second child makes the trees differ; removing it again at index 1 restores the
        // child list, so the next assertion checks only the token change.
        clone.Children.Add(new Berechtigung { Id = 4, Token = "extra", ParentId = 1, Level = 1 });
        Assert.NotEqual(tree, clone);
        clone.Children.RemoveAt(1);

        // Changing the clone's grandchild token must leave the original leaf as it was, which
        // proves nested nodes were copied, and must break equality, so comparison reaches every
        // level.
        clone.Children[0].Children[0].Token = "changed";
        Assert.Equal("leaf", tree.Children[0].Children[0].Token);
        Assert.NotEqual(tree, clone);
    }

    [Fact]
    public void Group_with_permissions_compares_permissions_in_order()
    {
        var gruppe = new BenutzerGruppe { Id = 5, Bezeichnung = "Admins" };
        var a = new Berechtigung { Id = 1, Token = "a", AnzeigeName = "A", Beschreibung = "", UIGroup = "" };
        var b = new Berechtigung { Id = 2, Token = "b", AnzeigeName = "B", Beschreibung = "", UIGroup = "" };
        var first = new BenutzerGruppeWithBerechtigungen { Gruppe = gruppe, Berechtigungen = { a, b } };

        Assert.Equal(first, first.DeepClone());
        // Same group and same permissions, only in reverse order, and the test expects the bundles
        // to be unequal, so the permission list is compared in sequence.
        Assert.NotEqual(first, new BenutzerGruppeWithBerechtigungen { Gruppe = gruppe, Berechtigungen = { b, a } });
    }

    [Fact]
    public void Groups_and_accounts_are_told_apart_by_id_alone_in_their_comparers()
    {
        // Two groups share Id 1 but differ in Bezeichnung; Distinct with the group comparer keeps
        // two of the three, so only Id decides.
        var groups = new[] { new BenutzerGruppe { Id = 1, Bezeichnung = "x" }, new BenutzerGruppe { Id = 1, Bezeichnung = "y" }, new BenutzerGruppe { Id = 2 } };
        Assert.Equal(2, groups.Distinct(new BenutzerGruppeEqualityComparer()).Count());
        // The account comparer throws ArgumentNullException when one side is null instead of
        // returning false.
        Assert.Throws<ArgumentNullException>(() => new AccountEqualityComparer().Equals(new Account(), null));
    }

    [Fact]
    public void Account_copy_clones_groups_and_leaves_password_out()
    {
        var account = new Account { Id = 7, AccountName = "jdoe", Password = new byte[] { 1 }, Gruppen = { new BenutzerGruppe { Id = 3, Bezeichnung = "Kasse" } } };
        // The copy equals the original although its Password comes back null, so Password takes no
        // part in equality, and each group is a new instance.
        var copy = account.DeepClone();

        Assert.Equal(account, copy);
        Assert.Null(copy.Password);
        Assert.NotSame(account.Gruppen[0], copy.Gruppen[0]);
        // HasGruppe matches Bezeichnung case-sensitively: the exact name is found, the lowercase
        // one is not.
        Assert.True(copy.HasGruppe("Kasse"));
        Assert.False(copy.HasGruppe("kasse"));
    }

    [Fact]
    public void Account_name_falls_back_to_account_name_without_first_and_last_name()
    {
        // Without first and last name the property returns the account name; with both set it
        // joins them with a single space.
        Assert.Equal("jdoe", new Account { AccountName = "jdoe" }.FullNameOrAccountName);
        Assert.Equal("Jane Doe", new Account { AccountName = "jdoe", Vorname = "Jane", Nachname = "Doe" }.FullNameOrAccountName);
    }

    [Fact]
    public void WlAccount_clone_copies_the_location_tag()
    {
        var account = new WlAccount { Email = "a@b.c", KeineDienstdaten = true, AlternatingLocationTag = new NFCTag { TagId = "T1", RV = new byte[] { 9 } } };
        var clone = account.DeepClone();

        Assert.True(clone.KeineDienstdaten);

        Assert.Equal("T1", clone.AlternatingLocationTag.TagId);
        // Both the tag object and its RV byte array must be new instances, so the clone shares no
        // mutable data with the original.
        Assert.NotSame(account.AlternatingLocationTag, clone.AlternatingLocationTag);
        Assert.NotSame(account.AlternatingLocationTag.RV, clone.AlternatingLocationTag.RV);
    }

    [Fact]
    public void BerechtigungSystemConfig_pairs_tokens_with_their_ui_groups()
    {
        IBerechtigungSystemConfig plain = new BerechtigungSystemConfig { BerechtigungTokens = new[] { "a", "b" } };
        // With only BerechtigungTokens set, each token is paired with a null UI group, in array
        // order.
        Assert.Equal(new (string, string)[] { ("a", null), ("b", null) }, plain.GetConfig());

        // Once the dictionary is set the plain token array is not in the result; each group adds
        // one pair per token, so x appears under both A and B, giving three pairs in dictionary
        // order.
        var grouped = new BerechtigungSystemConfig
        {
            BerechtigungTokens = new[] { "ignored" },
            BerechtigungTokensForUIGroup = new Dictionary<string, string[]> { ["A"] = new[] { "x" }, ["B"] = new[] { "x", "y" } },
        };
        Assert.Equal(new (string, string)[] { ("x", "A"), ("x", "B"), ("y", "B") }, grouped.GetConfig());
    }

    [Fact]
    public void Licence_answer_with_feature_configs_travels_as_xml()
    {
        var licence = new AtriumLicense
        {
            Modules = new[] { new LicenseModule("login") { FeatureTokens = new[] { "f" }, FeatureConfig = new LoginFeatureConfig { LoginTyp = LoginTyp.Ntlm, DefaultLoginName = "admin" } } },
        };
        // The answer type becomes TypeString and the serialized payload becomes ConfigXml; the
        // second instance is built from those two strings only and must rebuild the answer through
        // Config.
        var answer = new AdditionalBerichtVersandConfig(typeof(ServiceAnswer<AtriumLicense>), new ServiceAnswer<AtriumLicense>(licence));

        var read = (ServiceAnswer<AtriumLicense>)new AdditionalBerichtVersandConfig { TypeString = answer.TypeString, ConfigXml = answer.ConfigXml }.Config;

        // The XML is expected to contain AtriumResponse, and HasToken finds both the feature token
        // and the module's own token.
        Assert.Contains("AtriumResponse", answer.ConfigXml);
        Assert.True(read.Payload.HasToken("f") && read.Payload.HasToken("login"));
        // The typed feature config survives the round trip with its login type and default name.
        var config = read.Payload.GetFeatureConfig<LoginFeatureConfig>();
        Assert.Equal((LoginTyp.Ntlm, "admin"), (config.LoginTyp, config.DefaultLoginName));
    }
}
