using System.Xml.Serialization;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für die StatistikColumn
	/// </summary>
	public sealed class StatistikColumn
	{
		/// <summary>
		/// Gibt den Namen an
		/// </summary>
		[XmlAttribute("name")]
		public string Name { get; set; }

		/// <summary>
		/// Gibt das DatenFormat an
		/// </summary>
		[XmlAttribute("displayDataFormat")]
		public string DisplayDataFormat { get; set; }
	}
}
