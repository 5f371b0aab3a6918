/*
 * A full-data reply that exposes its synchronization time and its payload as an untyped object.
 */
using System;

namespace Atrium.Modules.DatenBroadcaster
{
    public interface IFullDataResponse
    {
        DateTime SynchronisationsZeitpunkt { get; }

        object GetDataObject();
    }
}
