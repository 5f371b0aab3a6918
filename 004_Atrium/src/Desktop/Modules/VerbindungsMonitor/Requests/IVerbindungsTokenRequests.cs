/*
 * Contract that returns an IVerbindungsToken array and updates one token, reporting success as a
 * bool.
 */
using Atrium.Modules.VerbindungsToken;

namespace Atrium.Desktop.Modules.VerbindungsMonitor.Requests
{
    public interface IVerbindungsTokenRequests
    {
        IVerbindungsToken[] GetVerbindungsToken();
        bool UpdateToken(IVerbindungsToken token);
    }
}
