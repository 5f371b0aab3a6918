using System.Collections.Generic;
using System.Data;

namespace Atrium.Modules.Statistik.Export
{
	/// <summary>
	/// Describes the context of the Pdf export (Table, ColumnFooters, Header).
	/// </summary>
	public sealed class PdfExportContext
	{
		/// <summary>
		/// Creates a new instance of <see cref="PdfExportContext"/>
		/// </summary>
		public PdfExportContext()
		{
			// Sets defaults: no footer rows, a header font of 12 and a content font of 10. Header,
			// PageConfig and Table stay null until they are set.
			FooterRows = new List<FooterRow>();
			TableColumnHeaderFontSize = 12;
			TableContentFontSize = 10;
		}

		/// <summary>
		/// Gets or sets the header info of the pdf export (Name of the statistik
		/// and Metadata of the pdf document)
		/// </summary>
		public ReportHeader Header { get; set; }

		/// <summary>
		/// Gets or sets the page configuration for the generated pdf document.
		/// </summary>
		public PageConfig PageConfig { get; set; }

		/// <summary>
		/// Gets or sets the table which should be exported.
		/// </summary>
		public DataTable Table { get; set; }

		/// <summary>
		/// Gets or sets the font size of the table column headers.
		/// </summary>
		public double TableColumnHeaderFontSize { get; set; }
		
		/// <summary>
		/// Gets or sets the font size of the table contents.
		/// </summary>
		public double TableContentFontSize { get; set; }

		/// <summary>
		/// Gets or sets the footer for the pdf file, which contains the column footer for the statistik
		/// </summary>
		public List<FooterRow> FooterRows { get; set; }
	}
}
