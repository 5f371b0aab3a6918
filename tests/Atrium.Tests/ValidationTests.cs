/*
 * Tests for DTO validation with the DataAnnotations Validator: required values, white space at
 * either end, length and range limits with German messages, and a rule that relates FirstId to
 * LastId. The Errors helper reduces the results to the names of the failing members.
 */
using System.ComponentModel.DataAnnotations;
using Atrium.Modules.AccessControl;
using Atrium.Modules.AtriumStamm;
using Atrium.Modules.DokumentenArchiv;

namespace Atrium.Tests;

// DTO validation through the Eos annotations with the DataAnnotations Validator.
public class ValidationTests
{
    private static List<string> Errors(object dto)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties set to true makes the Validator check every attribute, not only
        // Required ones.
        Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
        return results.SelectMany(r => r.MemberNames).ToList();
    }

    /// <summary>
    /// A DTO valid in every field. Each test breaks exactly one thing from this baseline.
    /// </summary>
    private static SepaBankfeiertag Feiertag() => new() { BankfeiertagId = "NJ", LandId = "AT", Datum = new DateTime(2026, 1, 1), Beschreibung = "Neujahr" };

    [Fact]
    public void Valid_dto_passes_and_a_missing_required_value_fails()
    {
        Assert.Empty(Errors(Feiertag()));
        var dto = Feiertag();
        dto.LandId = null;
        Assert.Equal(new[] { nameof(SepaBankfeiertag.LandId) }, Errors(dto));
    }

    [Theory]
    [InlineData(" NJ", "Neujahr")]
    [InlineData("NJ", "Neujahr ")]
    [InlineData("NJ\t", "Neujahr")]
    public void Leading_or_trailing_white_space_fails(string id, string beschreibung)
    {
        var dto = Feiertag();
        dto.BankfeiertagId = id;
        dto.Beschreibung = beschreibung;
        // Leading or trailing white space, a tab included, gives exactly one error.
        Assert.Single(Errors(dto));
    }

    [Fact]
    public void Lengths_and_ranges_are_checked_with_german_messages()
    {
        // Eleven characters is too long for BereichId, one character is below the minimum of 2 for
        // Bezeichnung, and 1,000,000 is above 999999 for SortOrder.
        var bereich = new BvVtsKundenBereich { BereichId = "12345678901", Bezeichnung = "x", SortOrder = 1_000_000 };
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(bereich, new ValidationContext(bereich), results, true);

        // The order of the results is fixed by this assertion, and the messages below are read by
        // that order.
        Assert.Equal(new[] { "BereichId", "SortOrder", "Bezeichnung" }, results.SelectMany(r => r.MemberNames));
        Assert.Equal("Das Feld Bezeichnung muss zwischen 2 und 250 Zeichen lang sein.", results[2].ErrorMessage);
        // The message uses the display name Sortierung, not the property name.
        Assert.Equal("Das Feld Sortierung muss zwischen 0 und 999999 liegen.", results[1].ErrorMessage);

        var file = DokumentFile.CreateNew(1, new string('a', 201), ".pdf", FileType.Pdf, FileSource.Scanner);
        // A 201-character file name breaks the length limit for FileName.
        Assert.Equal(new[] { nameof(DokumentFile.FileName) }, Errors(file));
    }

    [Fact]
    public void First_id_must_not_pass_the_last_id()
    {
        var range = new AtrIdGenZahlenraum { FirstId = 10, LastId = 20, ValidFrom = DateTime.Today, Art = "A", Bezeichnung = "B" };
        // The baseline may already hold errors, so the test only compares against it.
        var valid = Errors(range);
        range.FirstId = 21;
        // FirstId 21 above LastId 20 adds an error naming both members.
        Assert.Equal(valid.Concat(new[] { "FirstId", "LastId" }).OrderBy(n => n), Errors(range).OrderBy(n => n));
    }
}
