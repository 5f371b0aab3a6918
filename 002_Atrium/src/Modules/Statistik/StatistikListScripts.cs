using System.Collections.Generic;
using System;
using System.Xml.Serialization;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für StatistikListScript
	/// </summary>
	[Serializable]
	[XmlRoot("StatistikScripts")]
	public sealed class StatistikListScripts
	{
		/// <summary>
		/// Eine Lsite von Statistik Scripten
		/// </summary>
		[XmlElement]
		public List<string> Scripts { get; set; }
	}
}
