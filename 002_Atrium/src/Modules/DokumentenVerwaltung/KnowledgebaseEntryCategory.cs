/*
 * Links one knowledge base entry to one category by their ids. Equality is by value over that
 * pair, so two links with the same IdEntry and IdCategory count as equal in sets and dictionaries.
 */
using System;

namespace Atrium.Modules.DokumentenVerwaltung
{
    public sealed class KnowledgebaseEntryCategory : IEquatable<KnowledgebaseEntryCategory>
    {
        /// <summary>
        /// Wissensdatenbank-Id
        /// </summary>
        public int IdEntry { get; set; }

        /// <summary>
        /// Kategorie-Id
        /// </summary>
        public int IdCategory { get; set; }

        public override int GetHashCode() {
            return HashCode.Combine(IdEntry, IdCategory);
        }

        public bool Equals(KnowledgebaseEntryCategory other) {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return IdEntry == other.IdEntry
                && IdCategory == other.IdCategory;
        }

        /// <summary>
        /// An object of any other type becomes null through as and so compares unequal.
        /// </summary>
        public override bool Equals(object obj) {
            return Equals(obj as KnowledgebaseEntryCategory);
        }
    }
}
