/*
 * Describes a knowledge base category stored as a DbEntity. Equality is by value over its four own
 * properties: Id, Bezeichnung, SortOrder and Aktiv.
 */
using System;
using Eos;

namespace Atrium.Modules.DokumentenVerwaltung
{
    public sealed class KnowledgebaseKategorie : DbEntity, IEquatable<KnowledgebaseKategorie>
    {
        public int Id { get; set; }

        public string Bezeichnung { get; set; }

        public int? SortOrder { get; set; }

        public bool Aktiv { get; set; }

        public override int GetHashCode() {
            return HashCode.Combine(Id, Bezeichnung, SortOrder, Aktiv);
        }

        public bool Equals(KnowledgebaseKategorie other) {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Bezeichnung goes through the static object.Equals, so two null names match.
            // SortOrder compares as a nullable, so null equals only null.
            return Id == other.Id
                && Equals(Bezeichnung, other.Bezeichnung)
                && SortOrder.Equals(other.SortOrder)
                && Aktiv == other.Aktiv;
        }

        public override bool Equals(object obj) {
            return Equals(obj as KnowledgebaseKategorie);
        }
    }
}
