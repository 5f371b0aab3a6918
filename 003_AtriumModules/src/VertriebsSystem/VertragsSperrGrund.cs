/*
 * Serializable code-and-text entry carrying three independent flags, KuendigungsSperreAktiv,
 * StrafantragsSperreAktiv and MahnungsSperreAktiv, each under its own key.
 */
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class VertragsSperrGrund : StringCodeLongTextEntity
    {
        [Key(100)]
        public bool KuendigungsSperreAktiv { get; set; }

        [Key(101)]
        public bool StrafantragsSperreAktiv { get; set; }

        [Key(102)]
        public bool MahnungsSperreAktiv { get; set; }
    }
}
