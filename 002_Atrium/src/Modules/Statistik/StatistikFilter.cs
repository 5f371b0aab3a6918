using System.Xml.Serialization;
using System;
using System.Data;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für StatistikFilter
	/// </summary>
	[Serializable]
	[XmlRoot("StatistikFilter")]
	public sealed class StatistikFilter
	{
		/// <summary>
		/// Eine Liste vom Filtern eines bestimmten Statistik als DataTable
		/// </summary>
		[XmlElement]
		public DataTable Filter { get; set; }
	}
}
