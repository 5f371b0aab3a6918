/*
 * Checks keys and small value rules across modules: primary and token keys, connection token
 * clones, entity state flags with row versions, exception wrapping, the Statistik serialization
 * binder, file schema download counters and report config round trips. Each test builds its own
 * objects; the Token helper returns a fresh token graph per call, so two calls differ only by id.
 * AdditionalBerichtVersandConfig is handled as the pair TypeString and ConfigXml, from which
 * Config and GetFirstConfigOfType rebuild the object, and MessagePack is called directly to
 * round-trip a fee record.
 */
using System.Runtime.Serialization;
using Atrium.Infrastructure;
using Atrium.Infrastructure.Database;
using Atrium.Konfiguration.AppSettings;
using Atrium.Modules.Berichte.BerichtVersand;
using Atrium.Modules.Statistik.Filter;
using Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain;
using Atrium.Modules.VerbindungsToken;
using Atrium.Modules.WL.PersonalStamm;
using MessagePack;

namespace Atrium.Tests;

// Keys and value rules.
public class KeyTests
{
    [Fact]
    public void Primary_key_matches_names_ignoring_case_but_keeps_order()
    {
        var key = new SerializeablePrimaryKey(new DataParameter("Id", 5), new DataParameter("Mandant", 1));

        // Parameter names match ignoring case, so uppercase names give an equal key; swapping the
        // two parameters gives an unequal key, so position matters.
        Assert.Equal(key, new SerializeablePrimaryKey(new DataParameter("ID", 5), new DataParameter("MANDANT", 1)));
        Assert.NotEqual(key, new SerializeablePrimaryKey(new DataParameter("Mandant", 1), new DataParameter("Id", 5)));
        // GetValue returns 1 for the exact name, yet a lowercase name is expected to throw
        // InvalidOperationException, so this lookup, unlike equality, is case-sensitive.
        Assert.Equal(1, key.GetValue<int>("Mandant"));
        // ToString lists name->value pairs in constructor order inside PK [ ].
        Assert.Equal("PK [Id->5, Mandant->1]", key.ToString());
        Assert.Throws<InvalidOperationException>(() => key.GetValue<int>("mandant"));
        // A null parameter is rejected with ArgumentException.
        Assert.Throws<ArgumentException>(() => new SerializeablePrimaryKey(new DataParameter("Id", 5), null));
    }

    [Fact]
    public void Token_key_ignores_case_in_equality_and_hash()
    {
        var key = new VerbindungsTokenKey { AccountName = "Anna", Token = "abc" };
        var same = new VerbindungsTokenKey { AccountName = "ANNA", Token = "ABC" };
        // Both the operator and GetHashCode ignore case in AccountName and Token, so keys
        // differing only in case share a hash.
        Assert.True(key == same);
        Assert.Equal(key.GetHashCode(), same.GetHashCode());
        // A key with only AccountName set is not valid.
        Assert.False(new VerbindungsTokenKey { AccountName = "Anna" }.IsValid());
    }

    /// <summary>
    /// The connection info repeats the token's id and key; the id is the only value that changes
    /// between calls.
    /// </summary>
    private static VerbindungsToken Token(int id) => new()
    {
        TokenId = id, Key = new VerbindungsTokenKey { AccountName = "a", Token = "t" },
        VerbindungsConnectionInfo = new VerbindungsTokenConnectionInfo { TokenId = id, Key = new VerbindungsTokenKey { AccountName = "a", Token = "t" }, IP = "10.0.0.1" },
        Account = new WlAccountInfo { AccountId = 3, Nachname = "Doe" },
    };

    [Fact]
    public void Connection_token_clone_is_equal_and_token_ids_count()
    {
        var token = Token(1);
        var clone = token.DeepClone();
        // The clone equals the original but holds its own Account object.
        Assert.True(token.Equals(clone));
        Assert.NotSame(token.Account, clone.Account);
        // Tokens and connection infos that differ only by TokenId are unequal, so the id takes
        // part in both comparisons.
        Assert.False(token.Equals(Token(2)));
        Assert.False(token.ConnectionInfo.Equals(Token(2).ConnectionInfo));
        // MtIpAddress reads the connection info's IP, and MtDatenbankId is expected to equal the
        // token id, 1 here.
        Assert.Equal(("10.0.0.1", 1), (token.MtIpAddress, token.MtDatenbankId));
    }

    [Fact]
    public void Db_entity_starts_as_update_and_keeps_its_row_version_as_hex()
    {
        var entity = new Mandant();
        // A new entity reports update state before any setter runs; SetForInsert switches it so
        // that insert and update exclude each other, and SetForDelete switches again.
        Assert.True(entity.IsForUpdate());
        entity.SetForInsert();
        Assert.True(entity.IsForInsert() && !entity.IsForUpdate());
        entity.SetForDelete();
        Assert.True(entity.IsForDelete());

        // RV is shown as uppercase hex, two digits per byte, so eight bytes give sixteen
        // characters ending in 1AFF.
        entity.RV = new byte[] { 0, 0, 0, 0, 0, 0, 0x1A, 0xFF };
        Assert.Equal("0000000000001AFF", entity.GetRowversionAsString());
        // Parsing goes the other way: the last pair A0 lands in RV[7] as 0xA0, which is 160.
        entity.SetRowversionAsString("00000000000000A0");
        Assert.Equal(0xA0, entity.RV[7]);
    }

    /// <summary>
    /// An int-based enum with value 7 whose code the wrapper is expected to keep.
    /// </summary>
    private enum Code { Nicht = 7 }

    /// <summary>
    /// A byte-based enum; wrapped below as the inner exception, its code comes back null while the
    /// message is kept.
    /// </summary>
    private enum ByteCode : byte { Klein = 1 }

    [Fact]
    public void Light_weight_exception_carries_int_codes_and_inner_exceptions()
    {
        // Wrapping a FriendlyCodeException keeps its int code 7 and message, and CodeType contains
        // the enum's type name.
        var exception = new LightWeightException(new FriendlyCodeException(Code.Nicht, "kaputt"), omitStacktrace: true);
        Assert.Equal((7, "kaputt"), (exception.ExceptionCode, exception.Message));
        Assert.Contains(nameof(Code), exception.CodeType);

        var nested = new LightWeightException(new InvalidOperationException("outer", new FriendlyCodeException(ByteCode.Klein, "inner")));
        // The outer exception carries no code, so ExceptionCode is null on it, and the inner
        // wrapper keeps only the message.
        Assert.Null(nested.ExceptionCode);
        Assert.Null(nested.InnerException.ExceptionCode);
        Assert.Equal("inner", nested.InnerException.Message);
        // A null exception throws ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => new LightWeightException(null));
    }

    /// <summary>
    /// Each case is a type name the binder must map to the expected type, including generic lists
    /// written with nested brackets and DateTime; the first argument is any in every case, so only
    /// the type name decides.
    /// </summary>
    [Theory]
    [InlineData("Atrium.Modules.Statistik.Filter.StatistikFile", typeof(StatistikFile))]
    [InlineData("System.Collections.Generic.List`1[[Atrium.Modules.Statistik.Filter.StatistikColumnFilter]]", typeof(List<StatistikColumnFilter>))]
    [InlineData("Atrium.Modules.Statistik.Filter.FilterItem", typeof(FilterItem))]
    [InlineData("System.Collections.Generic.List`1[[System.Int32[]]]", typeof(List<int[]>))]
    [InlineData("System.DateTime", typeof(DateTime))]
    public void Statistik_binder_allows_its_filters_and_simple_values(string typeName, Type expected)
    {
        Assert.Equal(expected, new StatistikFileSerializationBinder().BindToType("any", typeName));
    }

    [Fact]
    public void Statistik_binder_refuses_other_types()
    {
        var binder = new StatistikFileSerializationBinder();
        // A framework type outside the allowed set and an unknown name both throw
        // SerializationException instead of returning null.
        Assert.Throws<SerializationException>(() => binder.BindToType("any", "System.IO.FileInfo"));
        Assert.Throws<SerializationException>(() => binder.BindToType("any", "No.Such.Type"));
    }

    [Fact]
    public void Mt_file_schema_falls_back_to_its_name_and_counts_downloads()
    {
        var schema = new MtFileSchema { Name = "Basis.mdb", Request = "WEBDB", BetaValue = "TRUE" };
        // With no Dname set, it returns Name.
        Assert.Equal("Basis.mdb", schema.Dname);
        // TRUE parses to true, but 1 is not accepted and Beta becomes null.
        Assert.True(schema.Beta);
        schema.BetaValue = "1";
        Assert.Null(schema.Beta);

        // One start and two stops: the active count ends at 0, not -1, and CountDownloads is 2, so
        // it follows the stops.
        schema.StartDownload();
        schema.StopDownload();
        schema.StopDownload();
        Assert.Equal((0, 2), (schema.ActiveDownloadCount, schema.CountDownloads));

        schema.Geaendert = true;
        // The copy keeps the Geaendert flag; ToString shows Name, Request in parentheses and a
        // suffix when that flag is set.
        var copy = schema.Copy();
        Assert.Equal("Basis.mdb (WEBDB)  - geändert", copy.ToString());
        // Passing null as the fourth constructor argument leaves Md5 empty rather than null.
        Assert.Equal(string.Empty, new MtFileSchema("n", "r", "h", null, DateTime.Today).Md5);
    }

    [Fact]
    public void Additional_report_config_travels_as_type_name_and_xml()
    {
        var config = new AdditionalBerichtVersandConfig(typeof(WlKassabuchBerichtDummy), new WlKassabuchBerichtDummy { Wert = "x" });
        // The copy is rebuilt from the two strings alone.
        var copy = new AdditionalBerichtVersandConfig { TypeString = config.TypeString, ConfigXml = config.ConfigXml };

        // GetFirstConfigOfType rebuilds from the list and returns the first config of the
        // requested type.
        Assert.Equal("x", AdditionalBerichtVersandConfig.GetFirstConfigOfType<WlKassabuchBerichtDummy>(new[] { copy }).Wert);
        // Without TypeString, Config is null even though the XML is present, and a fresh instance
        // reports an empty TypeString, not null.
        Assert.Null(new AdditionalBerichtVersandConfig { ConfigXml = config.ConfigXml }.Config);
        Assert.Equal(string.Empty, new AdditionalBerichtVersandConfig().TypeString);
    }

    [Fact]
    public void Report_config_clone_owns_its_interval()
    {
        // Changing the clone's interval day must leave the original at 1, and equality must see
        // the changed day.
        var config = new BerichtVersandConfig { Intervall = new BerichtVersandIntervall { DatumTag = 1 } };
        var clone = config.DeepClone();
        clone.Intervall.DatumTag = 15;

        Assert.Equal(1, config.Intervall.DatumTag);
        Assert.NotEqual(config, clone);
    }

    [Fact]
    public void Replacement_ticket_fee_survives_message_pack()
    {
        var fee = new MtErsatzFahrschein { Betrag = 105, ErsatzfahrscheinNummer = "E1", Linie = "U1", VorfallZeit = new DateTime(2026, 3, 1, 8, 0, 0, DateTimeKind.Utc) };
        // Betrag is set from an int and compared as decimal 105; the UTC time must come back
        // unchanged after serialize and deserialize.
        var read = MessagePackSerializer.Deserialize<MtErsatzFahrschein>(MessagePackSerializer.Serialize(fee));

        Assert.Equal((105m, "E1", "U1", fee.VorfallZeit), (read.Betrag, read.ErsatzfahrscheinNummer, read.Linie, read.VorfallZeit));
    }
}

/// <summary>
/// Minimal config type for the XML round trip; Wert is the value checked after rebuilding.
/// </summary>
public sealed class WlKassabuchBerichtDummy
{
    public string Wert { get; set; }
}
