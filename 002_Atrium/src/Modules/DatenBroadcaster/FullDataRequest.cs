/*
 * Carries only a type's full name as a string.
 */
namespace Atrium.Modules.DatenBroadcaster
{
    public class FullDataRequest
    {
        public string TypeFullName { get; set; }
    }
}
