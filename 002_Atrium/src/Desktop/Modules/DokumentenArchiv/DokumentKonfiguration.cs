/*
 * Wraps an array of MergeField entries as one configuration object.
 */
using Atrium.Modules.DokumentenArchiv;

namespace Atrium.Desktop.Modules.DokumentenArchiv
{
    public sealed class DokumentKonfiguration
    {
        public MergeField[] MergeFields { get; set; }
    }
}
