using Eos;

namespace Atrium.Modules.TaetigkeitenEditor
{
	/// <summary>
	/// Effektiver Wert einer <see cref="TaetigkeitEingabe"/> des Typs "Stamm".
	/// </summary>
	public sealed class EingabenStamm : ICloner<EingabenStamm>
	{
		/// <summary>
		/// Primary key of the master-data value.
		/// </summary>
		public int Id { get; set; }

		public string Wert { get; set; }

		#region ICloner

		/// <summary>
		/// Implementiert ICloner
		/// </summary>
		public EingabenStamm DeepClone()
		{
			// Both fields are value-like, so copying them gives an independent copy.
			EingabenStamm result = new EingabenStamm
			{
				Id = Id,
				Wert = Wert
			};

			return result;
		}

		#endregion
	} // .Class
}
