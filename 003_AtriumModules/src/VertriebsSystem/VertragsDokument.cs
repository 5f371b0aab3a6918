/*
 * VertragsDokument serializes a VertragKey together with a Dokument, while VertragsDokumentKey
 * groups the same kind of VertragKey with a VertriebsBereich and a DokumentId and carries no
 * MessagePack attributes of its own.
 */
using Atrium.Modules.DokumentenArchiv;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class VertragsDokument
    {
        [Key(0)]
        public VertragKey VertragKey { get; set; }

        [Key(1)]
        public Dokument Dokument { get; set; }
    }

    public sealed class VertragsDokumentKey
    {
        public VertragKey VertragKey { get; set; }

        public VertriebsBereich VertriebsBereich { get; set; }
        public int DokumentId { get; set; }
    }
}
