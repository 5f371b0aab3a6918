/*
 * Two events carrying a Type argument: one for delta updates and one for full updates.
 */
using System;

namespace Atrium.Modules.DatenBroadcaster.EventManager
{
    public interface IDatenBroadcasterServerEventManager
    {
        event EventHandler<Eos.EventArgs<Type>> UpdateDelta;
        event EventHandler<Eos.EventArgs<Type>> UpdateAll;
    }
}
