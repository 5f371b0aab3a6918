using Atrium.Modules.WL.Dienstplan;

namespace Atrium.Modules.TaetigkeitenPaketEditor
{
	/// <summary>
	/// Eine Ausprägung von <see cref="DynamischeTaetigkeitDefaultValue"/> an einer <see cref="PaketTaetigkeit"/>.
	/// Also das ausgewählte Default an einer Tätigkeit der Reihenfolge.
	/// </summary>
	public sealed class PaketTaetigkeitDefaultValue : DynamischeTaetigkeitDefaultValue
	{
		/// <summary>
		/// Primary key of the chosen default.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Links the default to the PaketTaetigkeit whose activity it configures.
		/// </summary>
		public int PaketTaetigkeitId { get; set; }
	}
}
