/*
 * Pairs a knowledge base tag id with its text value.
 */
namespace Atrium.Modules.DokumentenVerwaltung
{
    public sealed class KnowledgebaseTag
    {
        public int Id { get; set; }

        public string Value { get; set; }
    }
}
