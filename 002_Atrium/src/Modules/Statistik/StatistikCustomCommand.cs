using System.Xml.Serialization;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für den StatistikCustomCommand
	/// </summary>
	public class StatistikCustomCommand
	{
		/// <summary>
		/// Gibt den Namen des Commands an
		/// </summary>
		[XmlAttribute("CommandName")]
		public string CommandName { get; set; }

		/// <summary>
		/// Gibt den Inhalt des Commands an
		/// </summary>
		[XmlAttribute("CommandContent")]
		public string CommandContent { get; set; }

		/// <summary>
		/// Gibt die Funktion des Commands an
		/// </summary>
		[XmlAttribute("CommandFunction")]
		public string CommandFunction { get; set; }
	}
}
