/*
 * Tests for archive documents and related types. DokumentFile covers creation, extension handling,
 * validity range, MessagePack round trip and cloning. Dokument picks new file names, EmailVorlage
 * fills placeholders and deep-clones, and PhotosStorage reads a binary photo list. The Photos
 * helper builds that binary layout by hand, so the reader can be fed valid data as well as a wrong
 * header, version, count or length.
 */
using System.Text;
using Atrium.Modules;
using Atrium.Modules.DokumentenArchiv;
using Atrium.Modules.EmailVerteiler.EmailVorlagen;
using Atrium.Infrastructure.Database;
using MessagePack;

namespace Atrium.Tests;

// DokumentFile, Dokument file names, EmailVorlage text and subject, PhotosStorage.
public class DocumentTests
{
    [Fact]
    public void New_file_is_an_unlimited_insert_with_a_lower_case_extension()
    {
        // The extension is stored in lower case. A new file is an insert for the given client
        // number, and its file id stays -1 until it is stored.
        var file = DokumentFile.CreateNew(4, "Rechnung", ".PDF", FileType.Pdf, FileSource.Dateisystem, new byte[] { 1, 2 });

        Assert.Equal(("Rechnung.pdf", DmlAction.Insert, 4), (file.FullFileName, file.DbOperation, file.MandantId));
        Assert.Equal(DokumentFile.UnlimitedGueltigkeitsZeitraum, file.GueltigkeitsZeitraum);
        // The unlimited range is shown as its fixed lower and upper bounds as short dates, so the
        // expected text follows the current culture.
        Assert.Equal($"{new DateTime(1755, 1, 1).ToShortDateString()} - {new DateTime(9999, 1, 1).ToShortDateString()}", file.GueltigkeitsZeitraumText);
        Assert.Equal(-1, file.FileKey.FileId);
    }

    [Fact]
    public void File_survives_message_pack_with_its_validity_range()
    {
        var file = DokumentFile.CreateNew(1, "a", ".txt", FileType.Text, FileSource.Scanner, Encoding.UTF8.GetBytes("x"));
        // A range open at the upper end. After the round trip OpenTo must still be null.
        file.GueltigkeitsZeitraum = new Eos.OpenDateTimeRange(new DateTime(2024, 1, 1), null);

        var read = MessagePackSerializer.Deserialize<DokumentFile>(MessagePackSerializer.Serialize(file));

        Assert.Equal(file, read);
        Assert.Null(read.GueltigkeitsZeitraum.OpenTo);
    }

    [Theory]
    [InlineData(".Pdf", FileType.Pdf)]
    [InlineData(".jpg", FileType.Bild)]
    [InlineData(".HTM", FileType.Html)]
    [InlineData(".jpeg", FileType.Bild)]
    public void File_type_follows_the_extension(string extension, FileType expected)
    {
        // Matching ignores case, and both jpg and jpeg count as Bild.
        Assert.Equal(expected, DokumentFile.GetFileTypeByExtension(extension));
    }

    [Fact]
    public void Clone_leaves_the_identity_behind()
    {
        var file = DokumentFile.CreateNew(1, "a", ".txt", FileType.Text, FileSource.Scanner);
        file.Id = 5;
        file.Revision = 2;
        var clone = file.Clone();
        // The clone drops Id and Revision but keeps the name. It therefore does not equal the
        // source.
        Assert.Equal((null, 0, "a.txt"), (clone.Id, clone.Revision, clone.FullFileName));
        Assert.NotEqual(file, clone);
    }

    [Fact]
    public void New_file_name_takes_the_first_free_number_of_the_type_text()
    {
        // The two existing names differ in case from the type text, so comparison ignores case.
        // Numbers 1 and 2 are taken, and the next name gets 3.
        var dokument = new Dokument
        {
            Files = new[] { DokumentFile.CreateNew(1, "ADOBE® PDF_1", ".pdf", FileType.Pdf, FileSource.Scanner), DokumentFile.CreateNew(1, "Adobe® PDF_2", ".pdf", FileType.Pdf, FileSource.Scanner) },
        };
        Assert.Equal("Adobe® PDF_3", dokument.GetNewUnusedFileName(FileType.Pdf));
        // Without any files, numbering starts at 1.
        Assert.Equal("Text_1", new Dokument().GetNewUnusedFileName(FileType.Text));
    }

    [Fact]
    public void Email_template_fills_placeholders_in_body_and_subject()
    {
        var file = DokumentFile.CreateNewMail(1, "Hallo «VorName»", "mail", ".htm", FileType.Html, FileSource.Dateisystem);
        // The body mixes HTML entities, including entity-encoded «» placeholders, with a plain
        // «VorName». The expected output shows that the markup is decoded and that placeholders in
        // both forms are replaced.
        file.Data = Encoding.UTF8.GetBytes("&lt;p&gt;Guten Tag &#171;VorName&#187; &#171;NachName&#187;, «VorName»!");
        var vorlage = new EmailVorlage { File = file };
        var values = new Dictionary<TextVariable, string> { [TextVariable.Vorname] = "Eva", [TextVariable.Nachname] = "Muster" };

        Assert.Equal("<p>Guten Tag Eva Muster, Eva!", vorlage.GenerateText(values));
        Assert.Equal("Hallo Eva", vorlage.GenerateSubject(values));
        // A template without a file yields an empty string, but a null value map is rejected.
        Assert.Equal(string.Empty, new EmailVorlage().GenerateText(values));
        Assert.Throws<ArgumentNullException>(() => vorlage.GenerateText(null));
    }

    [Fact]
    public void Email_template_clone_keeps_the_file_identity()
    {
        var file = DokumentFile.CreateNewMail(1, "s", "mail", ".txt", FileType.Text, FileSource.Dateisystem);
        file.Id = 9;
        file.Revision = 3;
        // Unlike DokumentFile.Clone, DeepClone keeps the template's and the file's identity but
        // still copies the file object.
        var clone = new EmailVorlage { Id = 2, File = file }.DeepClone();
        Assert.Equal((2, 9, 3), (clone.Id, clone.File.Id, clone.File.Revision));
        Assert.NotSame(file, clone.File);
    }

    /// <summary>
    /// Layout as written by BinaryWriter (little-endian): a uint header, a version byte, an int
    /// count, then per photo ushort width, ushort height, a format byte, an int length and the
    /// bytes. The count is written as given, so it can disagree with the records.
    /// </summary>
    private static byte[] Photos(uint magic, byte version, int count, params (ushort W, ushort H, byte F, byte[] Data)[] photos)
    {
        using var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream);
        writer.Write(magic);
        writer.Write(version);
        writer.Write(count);
        foreach (var (w, h, f, data) in photos)
        {
            writer.Write(w);
            writer.Write(h);
            writer.Write(f);
            writer.Write(data.Length);
            writer.Write(data);
        }
        return stream.ToArray();
    }

    [Fact]
    public void Photos_are_read_from_base64()
    {
        // Format byte 1 reads as Jpeg and 2 as Png. The second photo has no data at all.
        var data = Photos(1397770319, 3, 2, (640, 480, 1, new byte[] { 1, 2, 3 }), (10, 20, 2, Array.Empty<byte>()));

        var photos = PhotosStorage.DeserializeFromBase64String(Convert.ToBase64String(data));

        Assert.Equal(2, photos.Count);
        Assert.Equal((640, 480, PhotoFormat.Jpeg, 3), (photos[0].Width, photos[0].Height, photos[0].Format, photos[0].Data.Length));
        Assert.Equal(PhotoFormat.Png, photos[1].Format);
        // Null input gives an empty list instead of an exception.
        Assert.Empty(PhotosStorage.Deserialize(null));
    }

    [Fact]
    public void Photos_with_a_wrong_header_count_or_length_are_rejected()
    {
        // Wrong header value, then an unsupported version, then a count of 5 with only one record
        // behind it.
        Assert.Throws<ArgumentException>(() => PhotosStorage.Deserialize(Photos(1, 3, 0)));
        Assert.Throws<ArgumentException>(() => PhotosStorage.Deserialize(Photos(1397770319, 2, 0)));
        Assert.Throws<ArgumentException>(() => PhotosStorage.Deserialize(Photos(1397770319, 3, 5, (1, 1, 1, new byte[] { 1 }))));
        var badLength = Photos(1397770319, 3, 1, (1, 1, 1, new byte[] { 1, 2 }));
        // The last record ends with a 4-byte length and 2 data bytes, so index ^6 is the length's
        // lowest byte, and setting it makes the length 200.
        badLength[^6] = 200; // the length field claims more bytes than remain
        Assert.Throws<ArgumentException>(() => PhotosStorage.Deserialize(badLength));
    }
}
