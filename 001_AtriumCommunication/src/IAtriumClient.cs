namespace Atrium.Communication
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using Atrium.Authorization;
    using Atrium.Communication.Parser;
    using Eos.Collections;

    /// <summary>
    /// This interface defines the client for communication with the Atrium web application.
    /// </summary>
    public interface IAtriumClient
    {
        /// <summary>
        /// Event occurs each time a connection status changed.
        /// </summary>
        event EventHandler<ServiceParserStatusEventArgs> StatusChanged;

        /// <summary>
        /// Notify when data arrived successfully. Can be used for synchronous callbacks after
        /// a GET operation has been completed successfully.
        /// </summary>
        event EventHandler<ReceivedDataContextEventArgs> DataReceived;

        /// <summary>
        /// Gets or sets the network config.
        /// </summary>
        INetworkConfig NetworkConfig
        {
            get;
            set;
        }

        /// <summary>
        /// polls the server at the specified address for a result object.
        /// </summary>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <typeparam name="TResponsePayload">Info to parse the response to.</typeparam>
        /// <returns>The respose payload. if anything goes wrong, null is returned</returns>
        /// <exception cref="NotSupportedException">This is thrown when a configuration error is detected</exception>
        /// <exception cref="AtriumCommunicationException">Unable to reach server</exception>
        TResponsePayload Get<TResponsePayload>(string path, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// polls the server at the specified address for a result object.
        /// </summary>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <typeparam name="TResponsePayload">Info to parse the response to.</typeparam>
        /// <returns>The respose payload.</returns>
        TResponsePayload Get<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// polls the server at the specified address for a result object.
        /// </summary>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="headers">custom headers</param>
        /// <typeparam name="TResponsePayload">Info to parse the response to.</typeparam>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>The respose payload.</returns>
        TResponsePayload Get<TResponsePayload>(string path, NameValueCollection headers, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// polls the server at the specified address for a result object.
        /// </summary>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="headers">custom headers</param>
        /// <typeparam name="TResponsePayload">Info to parse the response to.</typeparam>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>The respose payload.</returns>
        TResponsePayload Get<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// polls the server at the specified address for a result object.
        /// </summary>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <typeparam name="TResponsePayload">Info to parse the response to.</typeparam>
        /// <returns>The respose payload.</returns>
        TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// polls the server at the specified address for a result object.
        /// </summary>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="headers">custom headers</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <typeparam name="TResponsePayload">Info to parse the response to.</typeparam>
        /// <returns>The respose payload.</returns>
        TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// polls the server at the specified address for a result object.
        /// </summary>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <typeparam name="TResponsePayload">Info to parse the response to.</typeparam>
        /// <returns>The respose payload.</returns>
        TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// polls the server at the specified address for a result object.
        /// </summary>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="headers">custom headers</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <typeparam name="TResponsePayload">Info to parse the response to.</typeparam>
        /// <returns>The respose payload.</returns>
        TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Post<TResponsePayload>(string path, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Post<TResponsePayload>(string path, NameValueCollection headers, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL</param>
        /// <param name="uploadStream">The upload stream</param>
        /// <param name="progressCallbackAction">The callback action for progress</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <returns>Requested Object with specified Content</returns>
        TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="uploadObject">the xml object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="uploadObject">the xml object which is sent to the server.</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info.</returns>
        TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, NameValueCollection headers, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a POST to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="uploadObject">the xml object which is sent to the server.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a PUT to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="uploadObject">the xml object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a PUT to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a PUT to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="uploadObject">the xml object to send to the server.</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, NameValueCollection headers, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a PUT to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based object.</typeparam>
        /// <param name="path">the location of the server to poll.</param>
        /// <param name="uploadObject">the xml object to send to the server.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a DELETE to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Content</returns>
        TResponsePayload Delete<TResponsePayload>(string path, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// Send a DELETE to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Content</returns>
        TResponsePayload Delete<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// Send a DELETE to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Content</returns>
        TResponsePayload Delete<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null);

        /// <summary>
        /// Send a DELETE to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based whose xml representation is sent by DELETE</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a DELETE to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based whose xml representation is sent by DELETE</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL.</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a DELETE to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based whose xml representation is sent by DELETE</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Send a DELETE to the Atrium Server
        /// </summary>
        /// <typeparam name="TResponsePayload">Object which is receive from the underlying function.</typeparam>
        /// <typeparam name="TRequestPayload">Info used to create the upload based whose xml representation is sent by DELETE</typeparam>
        /// <param name="path">the loocation of the server to poll.</param>
        /// <param name="queryString">will be treated as QueryString</param>
        /// <param name="headers">values which are replaced names in the service assembly DLL.</param>
        /// <param name="uploadObject">the object to send to the server.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        /// <returns>Requested Object with specified Info</returns>
        TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Downloads a Stream and returns response headers.
        /// </summary>
        /// <returns>The download stream.</returns>
        /// <typeparam name="TRequestPayload">The payload type.</typeparam>
        /// <param name="path">Path.</param>
        /// <param name="queryString">Query string.</param>
        /// <param name="headers">Headers.</param>
        /// <param name="uploadObject">Upload object.</param>
        /// <param name="returnHeaders">Return headers.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        Stream Download<TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, out FastMultiMap<string, string> returnHeaders, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Downloads a Stream.
        /// </summary>
        /// <returns>The download stream.</returns>
        /// <typeparam name="TRequestPayload">The payload type.</typeparam>
        /// <param name="path">Path.</param>
        /// <param name="queryString">Query string.</param>
        /// <param name="headers">Headers.</param>
        /// <param name="uploadObject">Upload object.</param>
        /// <param name="customTimeoutMilliSeconds">a custom timeout in ms should be used for this request</param>
        Stream Download<TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null)
            where TRequestPayload : class;

        /// <summary>
        /// Function to assemble the value-pairs from the Configuration Manager together with hardcoded entries.
        /// </summary>
        /// <param name="loginInformation">all data needed for logging in the server.</param>
        void SetLoginInformation(LoginInformation loginInformation);

        /// <summary>
        /// Set the result of an authentication to configure credentials, authorization context etc.
        /// </summary>
        /// <param name="result">
        /// The result of an authentication
        /// </param>
        void SetAuthentiactionResult(AuthenticationResult result);
    }
}
