using System;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Atrium.Modules.Gdpdu
{
    /// <summary>
    /// Request model for Query Gdpdu.
    /// </summary>
    public sealed class GdpduStartExportRequest
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GdpduStartExportRequest"/> Klasse.
        /// </summary>
        public GdpduStartExportRequest()
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GdpduStartExportRequest"/> Klasse.
        /// </summary>
        /// <param name="requestId">The unique Identifier of the Request</param>
        /// <param name="datumVon">The start date to export</param>
        /// <param name="datumBis">The end date to export</param>
        /// <param name="anonym">Whether the data is exported anonymously</param>
        public GdpduStartExportRequest(Guid requestId, DateTime? datumVon, DateTime? datumBis, Boolean anonym)
        {
            // The requestId is later used by the file and status requests to refer to this export,
            // so the caller has to keep it.
            this.RequestId = requestId;
            this.DatumVon = datumVon;
            // Either date may be null; whether null means an open range is left to the export
            // side. The constructor does not check that DatumVon comes before DatumBis.
            this.DatumBis = datumBis;
            // Anonym is a plain flag; false is also the value a parameterless-constructed or
            // deserialized instance gets when the field is missing.
            this.Anonym = anonym;
        }

        /// <summary>
        /// Ruft die eindeutige Identifikationsnummer des Requests ab oder legt diese fest.
        /// </summary>
        /// <value>
        /// Die eindeutige Identifikationsnummer des Requests.
        /// </value>
        public Guid RequestId { get; set; }

        /// <summary>
        /// Ruft das Datum Von ab oder legt dieses fest.
        /// </summary>
        /// <value>
        /// Gibt das Datum Von dessen Zeitraum archiviert wird an.
        /// </value>
        public DateTime? DatumVon { get; set; }

        /// <summary>
        /// Ruft das Datum Bis ab oder legt dieses fest.
        /// </summary>
        /// <value>
        /// Gibt das Datum Bis dessen Zeitraum archiviert wird an.
        /// </value>
        public DateTime? DatumBis { get; set; }

        /// <summary>
        /// Ruft ob die Daten anonym ausgegeben werden sollen.
        /// </summary>
        /// <value>
        /// Ob die Daten anonym ausgegeben werden sollen.
        /// </value>
        [UsedImplicitly]
        public Boolean Anonym { get; set; }
    }
}
