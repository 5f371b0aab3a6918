/*
 * Describes one statistic as read by XmlSerializer. The select statement and columns are child
 * elements, and the display, filter, PDF, CSV, status and timeout options are attributes.
 * Attributes that are absent keep the property initializers: comma delimiter, double-quote block
 * delimiter, headers on, 60000 ms timeout and multiplier 1. Two computed properties turn stored
 * strings into the forms callers use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für StatistikScript
	/// </summary>
	public sealed class StatistikScript
	{
		[XmlElement("selectStatement")]
		public string SelectStatement { get; set; }

		/// <summary>
		/// Written as a columns element that wraps one column element per StatistikColumn; it stays
		/// null when the element is absent.
		/// </summary>
		[XmlArray("columns")]
		[XmlArrayItem(typeof(StatistikColumn), ElementName = "column")]
		public StatistikColumn[] Columns { get; set; }

		[XmlAttribute("name")]
		public string Name { get; set; }

		[XmlAttribute("list")]
		public bool List { get; set; }

		[XmlAttribute("dateFilter")]
		public string DateFilter { get; set; }

		[XmlAttribute("StichTagFilter")]
		public bool StichTagFilter { get; set; }

		[XmlAttribute("kassiererNummerFilter")]
		public string KassiererNummerFilter { get; set; }

		[XmlAttribute("displayName")]
		public string DisplayName { get; set; }

		[XmlAttribute("sumColumns")]
		public string SumColumns { get; set; }

		[XmlAttribute("showGroupPanel")]
		public bool ShowGroupPanel { get; set; }

		[XmlAttribute("pdfPaperType")]
		public string PdfPaperType { get; set; }

		[XmlAttribute("pdfPageOrientation")]
		public string PdfPageOrientation { get; set; }

		[XmlAttribute("pdfShowHeader")]
		public bool PdfShowHeader { get; set; }

		[XmlAttribute("pdfHeaderName")]
		public string PdfHeaderName { get; set; }

		[XmlAttribute("pdfShowMandant")]
		public bool PdfShowMandant { get; set; }

		[XmlAttribute("pdfShowDatumZeit")]
		public bool PdfShowDatumZeit { get; set; }

		[XmlAttribute("pdfShowSachbearbeiterLogin")]
		public bool PdfShowSachbearbeiterLogin { get; set; }

		[XmlAttribute("pdfShowFilter")]
		public bool PdfShowFilter { get; set; }

		[XmlAttribute("pdfShowSum")]
		public bool PdfShowSum { get; set; }

		[XmlAttribute("pdfExtraValueLabel")]
		public string PdfExtraValueLabel { get; set; }

		[XmlAttribute("pdfExtraValueContentGenerator")]
		public string PdfExtraValueContentGenerator { get; set; }

		/// <summary>
		/// Single() throws unless CsvDelimiter holds exactly one character, so an empty or longer
		/// csvDelimiter attribute fails here. The default "," yields ','.
		/// </summary>
		public char CsvDelimiterChar => CsvDelimiter.Single();

		[XmlAttribute("csvDelimiter")]
		public string CsvDelimiter { get; set; }= ",";

		[XmlAttribute("csvBlockDelimiter")]
		public string CsvBlockDelimiter { get; set; } = "\"";

		[XmlAttribute("csvIncludeColumnHeader")]
		public bool CsvIncludeColumnHeader { get; set; } = true;

		[XmlAttribute("statusColumn")]
		public string StatusColumn { get; set; }

		[XmlAttribute("fotoColumn")]
		public string FotoColumn { get; set; }

		[XmlAttribute("statusTable")]
		public string StatusTable { get; set; }

		[XmlAttribute("statusZuweisungTable")]
		public string StatusZuweisungTable { get; set; }

		[XmlAttribute("primaryKey")]
		public string PrimaryKey { get; set; }

		[XmlAttribute("invisibleColumns")]
		public string InvisibleColumns { get; set; }

		public IEnumerable<string> InvisibleColumnList
		{
			get
			{
				if (string.IsNullOrEmpty(InvisibleColumns))
				{
					return new List<string>();
				}

				// Splits on commas without trimming, so "A, B" yields "A" and " B". The emptiness
				// check above returns an empty list instead of a list holding one empty name.
				return InvisibleColumns.Split(',');
			}
		}

		[XmlAttribute("connectionTimeoutMilliSeconds")]
		public int ConnectionTimeoutMilliSeconds { get; set; } = 60000;

		[XmlElement("IdGenerator")]
		public IdGeneratorProperties IdGenerator { get; set; }

		[XmlAttribute("extendedCommandTimeoutMultiplier")]
		public int ExtendedCommandTimeoutMultiplier { get; set; } = 1;

		[XmlElement("CustomCommand")]
		public StatistikCustomCommand CustomCommand { get; set; }

		/// <summary>
		/// Without an XML attribute, XmlSerializer maps this to a StatusEntries element by default.
		/// With no initializer, it stays null when that element is absent.
		/// </summary>
		public List<StatusEntry> StatusEntries { get; set; }
		public override string ToString()
		{
			// An empty DisplayName counts as missing, so Name is returned instead.
			if (!string.IsNullOrEmpty(DisplayName))
			{
				return DisplayName;
			}

			return Name;
		}
	}
}
