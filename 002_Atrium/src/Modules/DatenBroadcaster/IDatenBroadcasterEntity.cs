/*
 * Broadcast entity contract: a nullable sync time, a Mandant id and an id equality check.
 */
using System;

namespace Atrium.Modules.DatenBroadcaster
{
    public interface IDatenBroadcasterEntity
    {
        DateTime? SynchronizationsZeitpunkt { get; set; }

        int MandantId { get; set; }

        bool HasEqualId(IDatenBroadcasterEntity entity);
    }
}
