using System;
using Atrium.Modules.Druck;
using System.Collections.Generic;
namespace Atrium.Modules.DokumentenArchiv
{
    public sealed class DokumentMetaData
    {
        public int? Id { get; set; }

        public int DokumentId { get; set; }

        public int? MandantId { get; set; }

        /// <summary>
        /// New metadata starts at version 1 unless it is set otherwise.
        /// </summary>
        public int Version { get; set; } = 1; // Default Version = 1

        /// <summary>
        /// by designed TemplateArt, this information is not redundant, design information (task) related to document
        /// </summary>
        public DruckTemplateArt TemplateArt { get; set; }

        public DateTime? ErstellungsZeit { get; set; }

        public List<DokumentMetaDataVariable> VariablenWerte { get; set; }

        public DokumentMetaData()
        {
            
        }

        /// <summary>
        /// Keeps the passed list itself, so later changes to that list show up here.
        /// </summary>
        public DokumentMetaData(List<DokumentMetaDataVariable> keyValues)
        {
            this.VariablenWerte = keyValues;
        }
    }

    public sealed class DokumentMetaDataVariable
    {
        public int MetaDataId { get; set; }

        public int DokumentId { get; set; }

        public int? MandantId { get; set; }

        /// <summary>
        /// for future, default is 1. "In cases where an older variable list reappears, the Version should be recalculated by counting the database version, incrementing it by one."
        /// </summary>
        public int Version { get; set; } = 1;

        /// <summary>
        /// Key and Value are read-only and can only be set through the constructor.
        /// </summary>
        public string Key { get; }

        public string Value { get; }

        //DruckFeldArt / wertetyp (siehe Druckfelder.WertTyp) TextTyp, NummerTyp, DatumsTyp, ZeitTyp, DatumUndZeitTyp
        public string Type { get; set; }

        /// <summary>
        /// Konstruktor wird nur gebraucht, falls DokumentMetaDataVariable nicht aus der Datenbank kommt
        /// </summary>
        public DokumentMetaDataVariable(string key, string value, string type)
        {
            this.Key = key;
            this.Value = value;
            this.Type = type;
        }

        /// <summary>
        /// Referenz zur übergeordneten Klasse. Kann null sein, muss aber (optional) gesetzt werden
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DokumentMetaData DokumentMetaData { get; set; }
    }
}
