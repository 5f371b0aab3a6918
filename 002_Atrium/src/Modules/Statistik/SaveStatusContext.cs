using System;

namespace Atrium.Modules.Statistik
{
	/// <summary>
	/// Modell für den SaveStatus Context
	/// </summary>
	public class SaveStatusContext
	{
		/// <summary>
		/// Die ObjectGuid der Fotos
		/// </summary>
		public Guid ObjectGuid { get; set; }

		/// <summary>
		/// Die aktuelle StatusId
		/// </summary>
		public int StatusId { get; set; }

		/// <summary>
		/// Name der ZusweisungTabelle für den Status
		/// </summary>
		public string StatusZusweisungsTable { get; set; }
	}
}
