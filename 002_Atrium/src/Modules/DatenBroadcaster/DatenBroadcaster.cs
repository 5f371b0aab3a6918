/*
 * Request and response shapes for listing supported type names, and for asking about one type by
 * its full name relative to a last synchronisation time.
 */
using System;
using System.Collections.Generic;

namespace Atrium.Modules.DatenBroadcaster
{
    public class AllSupportedTypesRequest
    {
        public AllSupportedTypesRequest() { }
    }

    public class AllSupportedTypesResponse
    {
        public List<string> TypeNames { get; set; }

        public AllSupportedTypesResponse() { }
    }



    public class DeltaDataRequest
    {
        public string TypeFullName { get; set; }

        public DateTime LetzteSynchronisation { get; set; }

        public DeltaDataRequest() { }
    }
}
