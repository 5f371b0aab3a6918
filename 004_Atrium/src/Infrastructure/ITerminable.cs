/*
 * Contract with a single parameterless Terminate call.
 */
namespace Atrium.Infrastructure
{
    public interface ITerminable
    {
        void Terminate();
    }
}
