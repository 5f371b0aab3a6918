/*
 * Describes a merge field with an id, designer label, preview value, RV bytes and a category. It
 * defines value equality over the id, label, preview and category, with a hash built from the same
 * parts.
 */
using Atrium.Infrastructure.Database;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.DokumentenArchiv
{
    public sealed class MergeField : IEquatable<MergeField>
    {
        /// <summary>
        /// Eindeutiger Name
        /// </summary>
        public string MergeFieldId { get; set; }

        /// <summary>
        /// Bezeichner im Designer
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Vorschauwert im Designer
        /// </summary>
        public string Vorschauwert { get; set; }

        /// <summary>
        /// Versionsdaten
        /// </summary>
        public byte[] RV { get; set; }

        /// <summary>
        /// Kategorie des MergeField
        /// </summary>
        public MergeFieldKategorie Kategorie { get; set; }

        /// <summary>
        /// Any null or non-MergeField argument gives false before the typed Equals is reached.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj as MergeField) != null && Equals(obj as MergeField);
        }

        public bool Equals(MergeField other)
        {
            // RV is left out, so two fields that differ only in RV compare equal. The categories
            // match when both are null, or when this category's Equals accepts the other. That
            // check compares KategorieId and Bezeichnung, and it fails when only the other
            // category is null.
            return other != null &&
                   this.MergeFieldId == other.MergeFieldId &&
                   this.Bezeichnung == other.Bezeichnung &&
                   this.Vorschauwert == other.Vorschauwert &&
                   ((Kategorie == null && other.Kategorie == null) || (this.Kategorie != null && this.Kategorie.Equals(other.Kategorie)));
        }

        public override int GetHashCode()
        {
            var hashCode = 1646073279;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(MergeFieldId);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Bezeichnung);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Vorschauwert);
            // The category is added only when present, which matches Equals treating two null
            // categories as equal. Its own hash combines KategorieId and Bezeichnung.
            if (Kategorie != null)
                hashCode = hashCode * -1521134295 + Kategorie.GetHashCode();
            return hashCode;
        }
    }
}
