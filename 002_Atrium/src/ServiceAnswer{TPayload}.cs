using System.Net;
using System.Xml.Serialization;

namespace Atrium
{
    /// <summary>
    /// Ist der von den meisten Services verwendete Antwort Container.
    /// Er kapselt die eigenen Datenelemente in einer generischen
    /// Klasse.
    /// </summary>
    /// <typeparam name="TPayload">Datentyp-Parameter beschreibt die Elemente die von den Services übertragen werden können.
    /// </typeparam>
    [XmlRoot("AtriumResponse")]
    public sealed class ServiceAnswer<TPayload> : ServiceAnswer
    {
        #region Properties

        /// <summary>
        /// Im Erfolgsfall kann diese Proprty die von den Services angeforderte
        /// Daten enthalten.
        /// </summary>
        public TPayload Payload { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ServiceAnswer()
        {
        }

        /// <summary>
        /// Gibt die Serviceantwort zurück.
        /// </summary>
        /// <param name="payload">Im Erfolgsfall kann diese Proprty die von den Serveices angeforderte Daten enthalten.</param>
        public ServiceAnswer(TPayload payload)
            : this(string.Empty, payload)
        {
        }

        /// <summary>
        /// Gibt die Serviceantwort zurück.
        /// </summary>
        /// <param name="serviceMessage">Im Fehlerfall kann eine Nachricht angegeben werden.</param>
        /// <param name="payload">Im Erfolgsfall kann diese Proprty die von den Serveices angeforderte Daten enthalten.</param>
        public ServiceAnswer(string serviceMessage, TPayload payload)
            : base(true, serviceMessage, HttpStatusCode.OK)
        {
            // Payload constructors always set success to true with HTTP 200, so error answers must
            // use the base class constructors. The one-argument form uses an empty message, not
            // null.
            Payload = payload;
        }

        #endregion Constructors
    }
}
