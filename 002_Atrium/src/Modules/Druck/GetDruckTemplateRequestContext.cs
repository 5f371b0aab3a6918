using System.Collections.Generic;

namespace Atrium.Modules.Druck {

    /// <summary>
    /// Filters is a pair array rather than a dictionary, so the same key may appear more than once.
    /// </summary>
    public sealed class GetDruckTemplateRequestContext
    {
        public int MandantId { get; set; }

        public DruckTemplateArt TemplateArt { get; set; }

        /// <summary>
        ///     Filter für die Druckvorlage, z.B. fachliche Gruppierungen.
        /// </summary>
        public KeyValuePair<string, string>[] Filters { get; set; }
    }
}
