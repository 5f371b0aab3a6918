/*
 * Checks the VertriebsSystem value types: composite keys, the rules VertragsArt derives from its
 * VertragsTyp, payment-method support and allowed KundenArt entries, and equality, cloning and
 * MessagePack round trips of ZahlWeg, Anschrift, KontoVerbindung and related records. Each test
 * builds its values inline and compares them through Equals, operators, hash codes or a comparer,
 * so the assertions show which fields take part in each comparison. Validity checks are relative
 * to DateTime.Today, so their dates are set as offsets from the current day.
 */
using Atrium.Modules.Sepa;
using Atrium.Modules.VertriebsSystem;
using MessagePack;

namespace Atrium.Tests;

public class VertriebsSystemTests
{
    [Fact]
    public void KeysCompareByAllPartsAndVertragKeyRoundTripsThroughPrimaryKey()
    {
        var kunde = new KundeKey(12, 3, 45);
        Assert.Equal(new KundeKey(12, 3, 45), kunde);
        Assert.True(kunde == new KundeKey(12, 3, 45));
        Assert.NotEqual(new KundeKey(12, 3, 46), kunde);
        // The short strings of (1, 23, 45) and (12, 3, 45) are expected to be the same string
        // although the keys differ, while equality still compares part by part.
        Assert.Equal(new KundeKey(1, 23, 45).ToShortString(), kunde.ToShortString());
        Assert.Equal(new KundeKey(12, 3, 45).GetHashCode(), kunde.GetHashCode());

        var vertrag = new VertragKey(7, 2, 9);
        // ToPrimaryKey and FromPrimaryKey round-trip all three parts; swapping the second and
        // third part gives a different key, so position matters.
        Assert.Equal(vertrag, VertragKey.FromPrimaryKey(vertrag.ToPrimaryKey()));
        Assert.NotEqual(new VertragKey(7, 9, 2), vertrag);
        // The == operator handles null on either side: null equals null, and a set key does not
        // equal null.
        Assert.True((VertragKey)null == null);
        Assert.False(vertrag == null);
    }

    [Fact]
    public void VertragsArtDerivesItsRulesFromTheVertragsTyp()
    {
        var schule = new VertragsArt { VertragsTyp = VertragsTyp.Schule };
        // Schule is the parent type of Schueler but not of Systemkunde, and Dachverband is the
        // parent type of Schule.
        Assert.True(schule.IstUebergeordneterVertragsTypVon(VertragsTyp.Schueler));
        Assert.False(schule.IstUebergeordneterVertragsTypVon(VertragsTyp.Systemkunde));
        Assert.True(new VertragsArt { VertragsTyp = VertragsTyp.Dachverband }.IstUebergeordneterVertragsTypVon(VertragsTyp.Schule));
        // For Schule, IstFirma and IstSammelVertrag are true and ErlaubtAbweichendenNutzer is
        // false.
        Assert.True(schule.IstFirma && schule.IstSammelVertrag && !schule.ErlaubtAbweichendenNutzer);

        var privat = new VertragsArt { VertragsTyp = VertragsTyp.Privatkunde };
        // Privatkunde turns on all three flags; EbeTarif has the Massenlauf flag off, EbePkm has a
        // ZahlungsPlan, and Grosskunden has no ProduktZyklusVerlaengerung.
        Assert.True(privat.HatZahlungsPlan && privat.ZahlungsPlanKontoMassenlaufEnabled && privat.HatProduktZyklusVerlaengerung);
        Assert.False(new VertragsArt { VertragsTyp = VertragsTyp.EbeTarif }.ZahlungsPlanKontoMassenlaufEnabled);
        Assert.True(new VertragsArt { VertragsTyp = VertragsTyp.EbePkm }.HatZahlungsPlan);
        Assert.False(new VertragsArt { VertragsTyp = VertragsTyp.Grosskunden }.HatProduktZyklusVerlaengerung);
    }

    [Fact]
    public void RestrictedVertragsTypenAcceptOnlyTheUeberweisung()
    {
        var voucher = new VertragsArt { VertragsTyp = VertragsTyp.Voucher };
        // Voucher accepts the Uberweisung code but rejects another code, while Privatkunde accepts
        // the BAR code tried here.
        Assert.True(voucher.SupportsZahlWeg(new ZahlWeg { Code = ZahlWeg.Ids.Uberweisung }));
        Assert.False(voucher.SupportsZahlWeg(new ZahlWeg { Code = "üb" }));
        Assert.True(new VertragsArt { VertragsTyp = VertragsTyp.Privatkunde }.SupportsZahlWeg(new ZahlWeg { Code = "BAR" }));
        // A null ZahlWeg throws ArgumentNullException instead of returning false.
        Assert.Throws<ArgumentNullException>(() => voucher.SupportsZahlWeg(null));
    }

    [Fact]
    public void ErlaubteKundenArtenAreFilteredByRoleButCheckedForAnyRole()
    {
        // Roles are cast from their numbers 0 and 1; the single entry below allows only the
        // second.
        KundenRolle inhaber = 0, zahler = (KundenRolle)1;
        var schueler = new KundenArt { Code = "S" };
        var art = new VertragsArt
        {
            ErlaubteKundenArten = new[] { new VertragsArtKundenArt { KundenArt = schueler, KundenRolle = zahler } }
        };

        // Filtering by role returns only entries with that role: none for the first role, the very
        // same KundenArt instance for the second.
        Assert.Empty(art.GetErlaubteKundenArtenByKundenRolle(inhaber));
        Assert.Same(schueler, Assert.Single(art.GetErlaubteKundenArtenByKundenRolle(zahler)));
        // ErlaubtKundenArt ignores the role and matches Code without regard to case, so s finds S.
        Assert.True(art.ErlaubtKundenArt(new KundenArt { Code = "s" }));
        Assert.False(art.ErlaubtKundenArt(new KundenArt { Code = "P" }));
        // A VertragsArt with no entries allows the KundenArt tried, while its role filter stays
        // empty.
        Assert.True(new VertragsArt().ErlaubtKundenArt(new KundenArt { Code = "P" }));
        Assert.Empty(new VertragsArt().GetErlaubteKundenArtenByKundenRolle(inhaber));
    }

    [Fact]
    public void ZahlWegEqualityCoversItsFieldsAndCommissionsAndSurvivesMessagePack()
    {
        var zahlWeg = new ZahlWeg
        {
            Code = "LS", Description = "Lastschrift", Typ = ZahlWegTyp.SepaAbbuchung, MandantId = 1,
            Provisionen = new[] { new ZahlWegProvision { GueltigAb = new DateTime(2024, 1, 1), Provision = 1.5m } }
        };

        // After a MessagePack round trip the copy equals the original and hashes the same, and for
        // the SepaAbbuchung type MandatRequired is true and IstBarzahlung false.
        var copy = MessagePackSerializer.Deserialize<ZahlWeg>(MessagePackSerializer.Serialize(zahlWeg));
        Assert.Equal(zahlWeg, copy);
        Assert.Equal(zahlWeg.GetHashCode(), copy.GetHashCode());
        Assert.True(copy.MandatRequired && !copy.IstBarzahlung);

        // DeepClone copies each commission, so changing the clone's rate breaks equality:
        // commissions are compared by content.
        var clone = zahlWeg.DeepClone();
        Assert.NotSame(zahlWeg.Provisionen[0], clone.Provisionen[0]);
        clone.Provisionen[0].Provision = 2m;
        Assert.NotEqual(zahlWeg, clone);
        // Leaving Typ at its default makes the values unequal even with the same commission array.
        Assert.NotEqual(zahlWeg, new ZahlWeg { Code = "LS", Description = "Lastschrift", MandantId = 1, Provisionen = zahlWeg.Provisionen });
        // An unset commission list and an empty one count as equal.
        Assert.Equal(new ZahlWeg { Code = "BAR" }, new ZahlWeg { Code = "BAR", Provisionen = Array.Empty<ZahlWegProvision>() });
        // Comparing with null returns false instead of throwing.
        Assert.False(zahlWeg.Equals((ZahlWeg)null));
    }

    [Fact]
    public void AnschriftShowsOnlyVisibleFilledPartsAndComparesIgnoringCase()
    {
        var art = new AnschriftArt { IsLandSichtbar = true, IsOrtSichtbar = true, IsPostleitzahlSichtbar = true, IsStrasseSichtbar = true, IsHausNrSichtbar = true };
        // All five parts are marked visible; the expected text shows land, place, postcode, street
        // and house number, without the HausNummerZusatz or PostfachNummer.
        var anschrift = Anschrift.CreateEmpty();
        anschrift.Art = art;
        anschrift.GueltigAb = new DateTime(2024, 5, 10);
        anschrift.Land = new Land { Code = "DE" };
        anschrift.Ort = "Bonn";
        anschrift.Postleitzahl = "53111";
        anschrift.Strasse = "Hauptstr";
        anschrift.HausNummer = "12";
        anschrift.HausNummerZusatz = "a";
        anschrift.PostfachNummer = "99";

        // ToString ends with Land-Ort Postleitzahl, then Strasse and HausNummer, and contains
        // GueltigAb as a short date.
        var text = anschrift.ToString();
        Assert.EndsWith(", DE-Bonn 53111, Hauptstr 12", text);
        Assert.Contains(new DateTime(2024, 5, 10).ToShortDateString(), text);
        // A bare instance throws ArgumentNullException from ToString.
        Assert.Throws<ArgumentNullException>(() => new Anschrift().ToString());

        // The copy is in insert state; equality ignores Id and the case of Strasse but sees a
        // changed Ort.
        var copy = anschrift.CloneCopy();
        Assert.True(copy.IsForInsert());
        copy.Id = 5;
        copy.Strasse = "HAUPTSTR";
        Assert.Equal(anschrift, copy);
        copy.Ort = "Köln";
        Assert.NotEqual(anschrift, copy);
    }

    [Fact]
    public void KontoVerbindungIsValidWithinItsDaysAndComparesBusinessFields()
    {
        var konto = KontoVerbindung.CreateNew();
        // A new connection is in insert state and valid today; GueltigBis is inclusive, so ending
        // today is still valid and ending yesterday is not.
        Assert.True(konto.IsForInsert() && konto.ValidToday());
        konto.GueltigBis = DateTime.Today;
        Assert.True(konto.ValidToday());
        konto.GueltigBis = DateTime.Today.AddDays(-1);
        Assert.False(konto.ValidToday());
        // A GueltigAb of tomorrow is not valid yet.
        Assert.False(new KontoVerbindung { GueltigAb = DateTime.Today.AddDays(1) }.ValidToday());

        konto.KundeKey = new KundeKey(1, 2, 3);
        // The clone equals the original, and switching it to update with a row version keeps the
        // hash code, so state and RV do not enter the hash.
        var clone = konto.Clone();
        Assert.True(konto.Equals(clone));
        clone.SetForUpdate();
        clone.RV = new byte[] { 1 };
        Assert.Equal(konto.GetHashCode(), clone.GetHashCode());
        // Clearing GueltigBis and setting LetzteAbbuchung break Equals, but
        // EqualsWithoutGueltigBis still matches, so LetzteAbbuchung does not count there.
        clone.GueltigBis = null;
        clone.LetzteAbbuchung = DateTime.Today;
        Assert.False(konto.Equals(clone));
        Assert.True(konto.EqualsWithoutGueltigBis(clone));
        // A different IBAN makes EqualsRaw false.
        clone.InternationalBankAccountNumber = "DE02";
        Assert.False(konto.EqualsRaw(clone));
    }

    [Fact]
    public void PostfachZahlungsAnteilAndSepaTemplateFormatAndValidate()
    {
        var postfach = new Postfach { Nummer = "12", Ort = "Stuttgart", Land = new Land { Code = "DE", Description = "Deutschland" } };
        // ToString joins number, place and the land's Description with single spaces.
        Assert.Equal("12 Stuttgart Deutschland", postfach.ToString());
        // Clone also copies Land rather than sharing it.
        var clone = postfach.Clone();
        Assert.Equal(postfach, clone);
        Assert.NotSame(postfach.Land, clone.Land);

        // 5 percent and a fixed 2 give 5% + 2,00 €, with a comma as decimal separator.
        Assert.Equal("5% + 2,00 €", new ZahlungsAnteil { ProzentAnteil = 5, FesterBetrag = 2 }.ToFriendlyString());
        // A negative percentage yields an empty string.
        Assert.Equal("", new ZahlungsAnteil { ProzentAnteil = -1 }.ToFriendlyString());

        // A template is valid when GueltigAb is today or earlier and GueltigBis is unset or today;
        // a GueltigBis of yesterday makes it invalid.
        Assert.True(new SepaVerwendungszweckTemplate { GueltigAb = DateTime.Today }.IsValidToday());
        Assert.True(new SepaVerwendungszweckTemplate { GueltigAb = DateTime.Today.AddDays(-1), GueltigBis = DateTime.Today }.IsValidToday());
        Assert.False(new SepaVerwendungszweckTemplate { GueltigBis = DateTime.Today.AddDays(-1) }.IsValidToday());
    }

    [Fact]
    public void ProduktComparerMatchesIdAndTarifVersion()
    {
        var comparer = new ProduktComparer();
        var produkt = new VtsProdukt { ProduktId = 4, Version = new Atrium.Modules.Tarif.Version { VersionNr = 2 } };

        // The comparer matches ProduktId and Version.VersionNr and ignores Code; a missing Version
        // on one side makes the products unequal.
        Assert.True(comparer.Equals(produkt, new VtsProdukt { ProduktId = 4, Version = new Atrium.Modules.Tarif.Version { VersionNr = 2 }, Code = "X" }));
        Assert.False(comparer.Equals(produkt, new VtsProdukt { ProduktId = 4 }));
        // A product against null is unequal, two nulls are equal, and Distinct collapses two
        // matching products into one.
        Assert.False(comparer.Equals(produkt, null));
        Assert.True(comparer.Equals(null, null));
        Assert.Single(new[] { produkt, new VtsProdukt { ProduktId = 4, Version = new Atrium.Modules.Tarif.Version { VersionNr = 2 } } }.Distinct(comparer));
    }
}
