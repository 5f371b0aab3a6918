using System;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Atrium.Modules.Gdpdu
{
    /// <summary>
    /// Request wird benötigt um eine ZIP-Datei 
    /// mit einer Requestid anzufordern.
    /// </summary>
    public sealed class GdpduFileRequest
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GdpduFileRequest"/> Klasse.
        /// </summary>
        public GdpduFileRequest()
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GdpduFileRequest"/> Klasse.
        /// </summary>
        /// <param name="requestId">The unique Identifier of the Request</param>
        public GdpduFileRequest(Guid requestId)
        {
            // The Guid identifies a previously started export. Guid.Empty is accepted and is not
            // treated specially here.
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
