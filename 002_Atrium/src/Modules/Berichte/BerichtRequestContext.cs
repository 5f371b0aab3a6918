/*
 * Carries a single MandantId value that a report request passes along.
 */
namespace Atrium.Modules.Berichte
{
    public sealed class BerichtRequestContext
    {
        public int MandantId { get; set; }
    }
}
