/*
 * These tests use the shared EchoServer. Octet-stream downloads are read in blocks and report
 * progress through StatusChanged. An answer of an unexpected content type raises
 * ParserNotSupportedException unless a Stream or byte[] is requested. Uploads report cumulative
 * progress through a callback, and a non-seekable stream is uploaded in full.
 */
using System.Collections.Specialized;
using Xunit;
using static Atrium.Communication.Tests.Given;

namespace Atrium.Communication.Tests;

/// <summary>Payload parsing of downloads and uploads with progress.</summary>
public sealed class PayloadParsingTests(EchoServer server) : IClassFixture<EchoServer>
{
    [Fact]
    public void Download_reads_the_octet_stream_in_blocks_and_reports_progress()
    {
        var rpc = new AtriumRpcClient(server.Client());
        var progress = new List<(int Overall, int Part)>();
        rpc.StatusChanged += (_, e) => progress.Add((e.OverallParts, e.Part));

        // The server sends 40000 bytes of the repeating 0..255 pattern, and the out parameter
        // returns the response headers.
        using var stream = rpc.Download("Files", "Bytes", Query(("size", 40000)), new NameValueCollection(), new Order(), out var headers);

        var data = new MemoryStream();
        stream.CopyTo(data);
        Assert.Equal(Enumerable.Range(0, 40000).Select(i => (byte)i), data.ToArray());
        Assert.True(headers.TryGetFirst("Content-Type", out var contentType, null));
        Assert.Equal(ContentTypes.ApplicationStream, contentType);
        // 40000 bytes are 2 whole blocks of 16384; each read is one part.
        Assert.True(progress.Count >= 3);
        // OverallParts stays at 2 while Part counts 1, 2, 3. The last read holds the 7232-byte
        // remainder (40000 - 2 × 16384), so Part ends above OverallParts.
        Assert.Equal(progress.Select((_, i) => (2, i + 1)), progress);
    }

    [Fact]
    public void Answers_of_other_content_types_are_rejected_unless_a_stream_is_asked_for()
    {
        var client = server.Client();

        // The ServiceAnswer parser rejects the JSON answer.
        Assert.Throws<ParserNotSupportedException>(() => client.Get<ServiceAnswer<Echo>>("Files/Json"));
        // Download rejects the XML envelope of Echo because it is not an octet-stream.
        Assert.Throws<ParserNotSupportedException>(() => client.Download("Files/Echo", null, new NameValueCollection(), new Order()));
        // A Stream target accepts any content type and hands back the raw body.
        using var stream = client.Get<Stream>("Files/Json");
        Assert.Equal("{\"a\":1}", new StreamReader(stream).ReadToEnd());
        // A byte[] target reads the octet-stream whole: 100 bytes asked, 100 returned.
        Assert.Equal(100, client.Get<byte[]>("Files/Bytes", Query(("size", 100))).Length);
    }

    [Fact]
    public void Upload_sends_the_stream_and_reports_progress()
    {
        var rpc = new AtriumRpcClient(server.Client());
        var progress = new List<(long, long)>();

        var echo = rpc.Post<ServiceAnswer<Echo>>(AtriumModule.AboOnlineApp, "Echo", new MemoryStream(Enumerable.Repeat((byte)'a', 50000).ToArray()), (sent, total) => progress.Add((sent, total))).Payload;

        Assert.Equal((50000, ContentTypes.ApplicationStream), (echo.Body.Length, echo.Header("Content-Type")));
        // Progress comes in 20480-byte steps. Since 50000 = 2 × 20480 + 9040, there are three
        // callbacks, the last at the full total.
        Assert.Equal([(20480L, 50000L), (40960L, 50000L), (50000L, 50000L)], progress);

        // A stream whose length cannot be read up front is still sent whole, and the progress
        // callback may be null.
        Assert.Equal(30000, rpc.Post<ServiceAnswer<Echo>>(AtriumModule.AboOnlineApp, "Echo", new Unseekable(Enumerable.Repeat((byte)'a', 30000).ToArray()), null).Payload.Body.Length);
    }

    private sealed class Unseekable(byte[] data) : MemoryStream(data)
    {
        /// <summary>
        /// Hides seeking that MemoryStream would allow, so the upload path sees a non-seekable
        /// stream.
        /// </summary>
        public override bool CanSeek => false;
    }
}
