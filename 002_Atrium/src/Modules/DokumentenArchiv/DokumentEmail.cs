/*
 * Carries a request to mail an archived Dokument as an attachment, with subject and text, to
 * several recipients. Each recipient has a name, an address and an address label.
 */
namespace Atrium.Modules.DokumentenArchiv
{
    public sealed class DokumentEmailEmpfaenger
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string EmailBezeichnung { get; set; }
    }

    public sealed class DokumentEmailRequestContext
    {
        public DokumentEmailEmpfaenger[] Empfaenger { get; set; }
        public Dokument Anhang { get; set; }
        public string Betreff { get; set; }
        public string Text { get; set; }
    }

}
