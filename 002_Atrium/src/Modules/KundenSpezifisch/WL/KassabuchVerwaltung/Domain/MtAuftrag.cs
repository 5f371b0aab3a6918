/*
 * An MtDynamischeTaetigkeit with an acceptance flag and an optional rejection comment.
 */
namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    public sealed class MtAuftrag : MtDynamischeTaetigkeit
    {
        public bool Angenommen { get; set; }

        public string? AblehnungsKommentar { get; set; }
    }
}
