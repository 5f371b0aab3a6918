/*
 * Holds the table and column names read from an IdGenerator XML element, one attribute per
 * property, and StatistikScript carries it as its IdGenerator element. An attribute left out stays
 * null.
 */
using System.Xml.Serialization;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für IdGenerator Properties
	/// </summary>
	[XmlRoot(ElementName = "IdGenerator")]
	public sealed class IdGeneratorProperties
	{
		[XmlAttribute("SourceTable")]
		public string SourceTable { get; set; }

		[XmlAttribute("SourceTableIdColumn")]
		public string SourceTableIdColumn { get; set; }

		[XmlAttribute("DestinationTable")]
		public string DestinationTable { get; set; }

		[XmlAttribute("DestinationIdColumn")]
		public string DestinationIdColumn { get; set; }

		[XmlAttribute("DestinationGeneratedIdColumn")]
		public string DestinationGeneratedIdColumn { get; set; }
	}
}
