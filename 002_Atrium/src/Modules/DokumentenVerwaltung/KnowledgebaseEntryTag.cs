/*
 * Links one knowledge base entry to one tag by id and also carries the tag text. Equality and hash
 * code use only IdEntry and IdTag, so two links that differ only in Text count as equal.
 */
using System;

namespace Atrium.Modules.DokumentenVerwaltung
{
    public sealed class KnowledgebaseEntryTag : IEquatable<KnowledgebaseEntryTag>
    {
        /// <summary>
        /// Wissensdatenbank-Id
        /// </summary>
        public int IdEntry { get; set; }

        /// <summary>
        /// Tag-Id
        /// </summary>
        public int IdTag { get; set; }

        /// <summary>
        /// Tag-text
        /// </summary>
        public string Text { get; set; }

        public override int GetHashCode() {
            return HashCode.Combine(IdEntry, IdTag);
        }

        public bool Equals(KnowledgebaseEntryTag other) {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return IdEntry == other.IdEntry
                && IdTag == other.IdTag;
        }

        /// <summary>
        /// Any object that is not this type becomes null via as and compares unequal.
        /// </summary>
        public override bool Equals(object obj) {
            return Equals(obj as KnowledgebaseEntryTag);
        }
    }
}
