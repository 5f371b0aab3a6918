using System;
using System.Net;
using System.Xml.Serialization;

namespace Atrium
{
    /// <summary>
    /// Ist der von den meisten Services verwendete AntwortContainer.
    /// Er kapselt die eigenlichen Daten in einer generischen
    /// Klasse.
    /// </summary>
    [XmlRoot("AtriumResponse")]
    public class ServiceAnswer
    {
        #region Properties

        /// <summary>
        /// Gibt an ob der Webservice erfolgreich ausgeführt wurde.
        /// </summary>		
        [XmlAttribute]
        public bool OperationSuccessfull { get; set; }

        /// <summary>
        /// Im Fehlerfall kann eine Nachricht angegeben werden.
        /// </summary>
        [XmlElement("Message")]
        public string ServiceMessage { get; set; }

        /// <summary>
        /// Gibt den Http-Statuscode dieser Antwort an.
        /// </summary>
        [XmlElement]
        public HttpStatusCode StatusCode { get; set; }

        /// <summary> 
        /// Die Eigenschaft Exception.
        /// </summary>
        [XmlElement]
        public LightWeightException Exception { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ServiceAnswer()
        {
        }

        /// <summary>
        /// Instanziiert ein neues Objekt, das bereits mit Werten gefüllt
        /// wird.
        /// </summary>
        /// <param name="operationSuccessfull">Gibt an ob der Webservice erfolgreich ausgeführt wurde.</param>
        /// <param name="serviceMessage">Im Fehlerfall kann eine Nachricht angegeben werden.</param>
        /// <param name="statusCode">Gibt den Http-Statuscode dieser Antwort an.</param>
        public ServiceAnswer(bool operationSuccessfull, string serviceMessage, HttpStatusCode statusCode)
            : this(operationSuccessfull, serviceMessage, statusCode, null, false)
        {
        }

        /// <summary>
        /// Instanziiert ein neues Objekt, das bereits mit Werten gefüllt wird.
        /// </summary>
        /// <param name="operationSuccessfull">Gibt an ob der Webservice erfolgreich ausgeführt wurde.</param>
        /// <param name="serviceMessage">Im Fehlerfall kann eine Nachricht angegeben werden.</param>
        /// <param name="statusCode">Gibt den Http-Statuscode dieser Antwort an.</param>
        /// <param name="ex">Die Exception.</param>
        /// <param name="omitStacktrace">If true the stacktrace wont be copied.</param>
        public ServiceAnswer(bool operationSuccessfull, string serviceMessage, HttpStatusCode statusCode, Exception ex, bool omitStacktrace = false)
        {
            // Values are stored as passed. A false success flag together with status OK is not
            // rejected.
            OperationSuccessfull = operationSuccessfull;
            ServiceMessage = serviceMessage;
            StatusCode = statusCode;
            // Exception stays null when no exception is given.
            if (ex != null)
            {
                // The exception is carried as a LightWeightException because that type can be
                // serialized across the service interfaces.
                Exception = new LightWeightException(ex, omitStacktrace);
            }
        }

        #endregion Constructors
    }
}
