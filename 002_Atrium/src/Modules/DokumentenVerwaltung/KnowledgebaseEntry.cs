/*
 * Holds one knowledge base entry with its tags, categories, Linien, validity range and an attached
 * PDF, stored as a DbEntity. The constructor starts every list empty and the entry active, so the
 * lists are not null unless set so later. DeepClone copies the lists and byte arrays but shares
 * the tag, category and Dienststelle objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Atrium.Modules.WL;
using Eos;

namespace Atrium.Modules.DokumentenVerwaltung
{
    public sealed class KnowledgebaseEntry : DbEntity, ICloner<KnowledgebaseEntry>
    {
        public KnowledgebaseEntry()
        {
            Tags = new List<KnowledgebaseTag>();
            Categories = new List<KnowledgebaseKategorie>();
            Active = true;
            Linien = new List<string>();
        }

        public int Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public List<KnowledgebaseTag> Tags
        {
            get;
            set;
        }
        public List<KnowledgebaseKategorie> Categories
        {
            get;
            set;
        }

        public bool Active
        {
            get;
            set;
        }

        public List<string> Linien
        {
            get;
            set;
        }

        public WlDienstStelle Dienststelle
        {
            get;
            set;
        }

        public DateTime Created
        {
            get;
            set;
        }

        public DateTime? ValidFrom
        {
            get;
            set;
        }

        public DateTime? ValidTo
        {
            get;
            set;
        }

        public string MD5 { get; set; }

        public byte[] PdfData { get; set; }

        public string PdfName { get; set; }

        public long PdfFileSize { get; set; }

        /// <summary>
        /// Calls ToList on Tags, Categories and Linien and ToArray on RV without null checks, so
        /// each must be non-null here. Only PdfData may be null, and it is then cloned as null. The
        /// elements inside the new lists are the same objects as in the original.
        /// </summary>
        public KnowledgebaseEntry DeepClone()
        {
            return new KnowledgebaseEntry()
            {
                Id = Id,
                Name = Name,
                Tags = Tags.ToList(),
                Categories = Categories.ToList(),
                Active = Active,
                Linien = Linien.ToList(),
                Dienststelle = Dienststelle,
                Created = Created,
                ValidFrom = ValidFrom,
                ValidTo = ValidTo,
                RV = RV.ToArray(),
                DbOperation = DbOperation,
                PdfName = PdfName,
                PdfData = PdfData == null ? null : PdfData.ToArray(),
                MD5 = MD5,
                PdfFileSize = PdfFileSize,
            };
        }
    }
}
