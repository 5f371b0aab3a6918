using System.Xml.Serialization;
using System;
using System.Data;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für StatistikData
	/// </summary>
	[Serializable]
	[XmlRoot("StatistikData")]
	public sealed class StatistikData
	{
		/// <summary>
		/// Eine Liste von Statistikten als DataTable
		/// </summary>
		[XmlElement]
		public DataTable Data { get; set; }
	}
}
