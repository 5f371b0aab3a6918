/*
 * Typed payload with a sync time; GetDataObject returns Data untyped through IFullDataResponse.
 */
using System;

namespace Atrium.Modules.DatenBroadcaster
{
    public class FullDataResponse<TData> : IFullDataResponse
    {
        public TData Data { get; set; }
        public DateTime SynchronisationsZeitpunkt { get; set; }


        public object GetDataObject()
        {
            return Data;
        }
    }
}
