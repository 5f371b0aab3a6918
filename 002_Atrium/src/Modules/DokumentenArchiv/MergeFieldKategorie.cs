/*
 * A DbEntity category whose equality and HashCode.Combine hash use only KategorieId and
 * Bezeichnung, so any members inherited from DbEntity never affect comparison.
 */
using System;
using Atrium.Infrastructure.Database;

namespace Atrium.Modules.DokumentenArchiv
{
    public sealed class MergeFieldKategorie : DbEntity, IEquatable<MergeFieldKategorie>
    {
        public string KategorieId { get; set; }

        public string Bezeichnung { get; set; }

        public override bool Equals(object obj)
        {
            return (obj as MergeFieldKategorie) != null && Equals(obj as MergeFieldKategorie);
        }

        /// <summary>
        /// A null argument gives false. Both strings compare with ==, which is ordinal and treats
        /// two nulls as equal.
        /// </summary>
        public bool Equals(MergeFieldKategorie other)
        {
            return other != null && KategorieId == other.KategorieId && Bezeichnung == other.Bezeichnung;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(KategorieId, Bezeichnung);
        }
    }
}
