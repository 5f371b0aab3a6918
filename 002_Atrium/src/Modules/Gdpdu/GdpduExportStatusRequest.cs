using System;

namespace Atrium.Modules.Gdpdu
{
    /// <summary>
    /// Request wird benötigt um den Status des Gdpdu-Export zu erhalten. 
    /// </summary>
    public sealed class GdpduExportStatusRequest
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GdpduExportStatusRequest"/> Klasse.
        /// </summary>
        public GdpduExportStatusRequest()
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GdpduExportStatusRequest"/> Klasse.
        /// </summary>
        /// <param name="requestId">The unique Identifier of the Request</param>
        public GdpduExportStatusRequest(Guid requestId)
        {
            // Must be the Guid of an already started export for the status to be assigned to it;
            // Guid.Empty is not rejected.
            this.RequestId = requestId;
        }

        /// <summary>
        /// Ruft die eindeutige Identifikationsnummer des Requests ab oder legt diese fest.
        /// </summary>
        /// <value>
        /// Die eindeutige Identifikationsnummer des Requests.
        /// </value>
        public Guid RequestId { get; set; }
    }
}
