namespace Atrium.Communication
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Text;
    using Atrium.Communication.Parser;
    using Eos.Collections;
    using Eos.Diagnostics;

    /// <summary>
    /// RPC client used to communicate with Atrium server
    /// </summary>
    /// <remarks>
    /// ParserStatus reflects on Atrium response status
    /// </remarks>
    public class AtriumRpcClient : IAtriumRpcClient
    {
        /// <summary>
        /// The wrapped transport that performs all requests and reports status changes. It is set
        /// once in the constructor and never replaced.
        /// </summary>
        private readonly IAtriumClient client;

        /// <summary>
        /// Initializes a new instance of the <see cref="AtriumRpcClient"/> class.
        /// </summary>
        /// <param name="client">
        /// The client.
        /// </param>
        public AtriumRpcClient(IAtriumClient client)
        {
            // The check comes before the field is set and before the subscription, so a null
            // client fails here rather than inside AddClientStatusChange.
            Assert.NotNull(client, "client");

            this.client = client;
            // This must run after the field is assigned, because the subscription goes through
            // this.client.
            this.AddClientStatusChange();
        }

        /// <summary>
        /// Occurs when the status reported by the underlying client changes.
        /// </summary>
        public event EventHandler<ServiceParserStatusEventArgs> StatusChanged;

        /// <summary>
        /// The Get implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, int? customTimeout = null)
        {
            // The enum member's name becomes the first path segment. Renaming an AtriumModule
            // member therefore changes the server path it calls.
            return this.Get<TResponsePayload>(
                module.ToString(),
                methodName,
                customTimeout);
        }

        /// <summary>
        /// The Get implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request to be sent</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, int? customTimeout = null)
        {
            return this.Get<TResponsePayload>(
                module.ToString(),
                methodName,
                headers,
                customTimeout);
        }

        /// <summary>
        /// The Get implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null)
        {
            return this.Get<TResponsePayload>(
                module.ToString(),
                methodName,
                queryString,
                customTimeout);
        }

        /// <summary>
        /// The Get implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null)
        {
            return this.Get<TResponsePayload>(
                module.ToString(),
                methodName,
                queryString,
                headers,
                customTimeout);
        }

        /// <summary>
        /// The Get implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Get<TResponsePayload>(string module, string methodName, int? customTimeout = null)
        {
            // Empty collections are passed instead of null, so the wrapped client always receives
            // non-null query and header arguments from these shortcuts.
            return this.Get<TResponsePayload>(
                module,
                methodName,
                new Dictionary<string, object>(),
                new NameValueCollection(),
                customTimeout);
        }

        /// <summary>
        /// The Get implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request to be sent</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Get<TResponsePayload>(string module, string methodName, NameValueCollection headers, int? customTimeout = null)
        {
            return this.Get<TResponsePayload>(
                module,
                methodName,
                new Dictionary<string, object>(),
                headers,
                customTimeout);
        }

        /// <summary>
        /// The Get implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Get<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null)
        {
            return this.Get<TResponsePayload>(
                module,
                methodName,
                queryString,
                new NameValueCollection(),
                customTimeout);
        }


        /// <summary>
        /// The Get implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Get<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null)
        {
            // Every verb builds its path the same way, as module followed by method name. Changing
            // ConvertToRestPath changes the route for every call in this class.
            var path = ConvertToRestPath(
                module,
                methodName);
            // All Get overloads end here. The timeout stays null unless the caller gives one,
            // which leaves the wrapped client's default in place.
            return this.client.Get<TResponsePayload>(path, queryString, headers, customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="atriumModule">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="uploadStream">Stream of elements to upload to Atrium</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="progressCallbackAction">Action to be executed during upload process in client side</param>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(AtriumModule atriumModule, string methodName, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeout = null)
        {
            // The upload overloads have no query parameter. An empty header collection is supplied
            // here, and the next overload supplies an empty query dictionary.
            return this.Post<TResponsePayload>(
                atriumModule,
                methodName,
                new NameValueCollection(),
                uploadStream,
                progressCallbackAction,
                customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="atriumModule">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="uploadStream">Stream of elements to upload to Atrium</param>
        /// <param name="headers">Headers of http request </param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <param name="progressCallbackAction">Action to be executed during upload process in client side</param>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(AtriumModule atriumModule, string methodName, NameValueCollection headers, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeout = null)
        {
            var path = ConvertToRestPath(
                atriumModule.ToString(),
                methodName);

            // The stream is handed over as is; this class neither rewinds nor disposes it. The
            // progress callback is passed through unchanged, including when it is null.
            return this.client.Post<TResponsePayload>(path, new Dictionary<string, object>(), headers, uploadStream, progressCallbackAction, customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName)
        {
            // The plain Post overloads take no timeout, so these calls always use the wrapped
            // client's default.
            return this.Post<TResponsePayload>(
                module.ToString(),
                methodName);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers)
        {
            return this.Post<TResponsePayload>(
                module.ToString(),
                methodName,
                headers);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            return this.Post<TResponsePayload>(
                module.ToString(),
                methodName,
                queryString);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            return this.Post<TResponsePayload>(
                module.ToString(),
                methodName,
                headers,
                queryString);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(string module, string methodName)
        {
            // Headers and query default to empty collections rather than null.
            return this.Post<TResponsePayload>(
                module,
                methodName,
                new NameValueCollection(),
                new Dictionary<string, object>());
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(string module, string methodName, NameValueCollection headers)
        {
            return this.Post<TResponsePayload>(
                module,
                methodName,
                headers,
                new Dictionary<string, object>());
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            return this.Post<TResponsePayload>(
                module,
                methodName,
                new NameValueCollection(),
                queryString);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TResponsePayload>(string module, string methodName, NameValueCollection headers, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            var path = ConvertToRestPath(
                module,
                methodName);
            
            // The argument order here is query, then headers, and the timeout is always null. A
            // bodyless Post cannot override the timeout.
            return this.client.Post<TResponsePayload>(path, queryString, headers, null);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            // For Post the generic order is <TRequestPayload, TResponsePayload>. Put and Delete
            // use the opposite order, so callers must check which one they are using.
            return this.Post<TRequestPayload, TResponsePayload>(
                module.ToString(),
                methodName,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Post<TRequestPayload, TResponsePayload>(
                module.ToString(),
                methodName,
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(
            AtriumModule module,
            string methodName,
            IEnumerable<KeyValuePair<string, object>> queryString,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Post<TRequestPayload, TResponsePayload>(
                module.ToString(),
                methodName,
                queryString,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(
            AtriumModule module,
            string methodName,
            IEnumerable<KeyValuePair<string, object>> queryString,
            NameValueCollection headers,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Post<TRequestPayload, TResponsePayload>(
                module.ToString(),
                methodName,
                queryString,
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Post<TRequestPayload, TResponsePayload>(
                module,
                methodName,
                new Dictionary<string, object>(),
                new NameValueCollection(),
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Post<TRequestPayload, TResponsePayload>(
                module,
                methodName,
                new Dictionary<string, object>(),
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Post<TRequestPayload, TResponsePayload>(
                module,
                methodName,
                queryString,
                new NameValueCollection(),
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Post implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(
            string module,
            string methodName,
            IEnumerable<KeyValuePair<string, object>> queryString,
            NameValueCollection headers,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            var path = ConvertToRestPath(
                module,
                methodName);
            // The wrapped client takes the body before the query values here. Delete takes the
            // query values before the body, so the two calls cannot be swapped blindly.
            return this.client.Post<TRequestPayload, TResponsePayload>(
                path,
                uploadObject,
                queryString,
                headers,
                customTimeout);
        }

        /// <summary>
        /// The Put implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            // For Put the generic order is <TResponsePayload, TRequestPayload>, the reverse of
            // Post.
            return this.Put<TResponsePayload, TRequestPayload>(
                module.ToString(),
                methodName,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Put implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Put<TResponsePayload, TRequestPayload>(
                module.ToString(),
                methodName,
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Put implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Put<TResponsePayload, TRequestPayload>(
                module.ToString(),
                methodName,
                queryString,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Put implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Put<TResponsePayload, TRequestPayload>(
                module.ToString(),
                methodName,
                queryString,
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Put implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Put<TResponsePayload, TRequestPayload>(
                module,
                methodName,
                new Dictionary<string, object>(),
                new NameValueCollection(),
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Put implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Put<TResponsePayload, TRequestPayload>(
                module,
                methodName,
                new Dictionary<string, object>(),
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Put implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Put<TResponsePayload, TRequestPayload>(
                module,
                methodName,
                queryString,
                new NameValueCollection(),
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Put implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(
            string module,
            string methodName,
            IEnumerable<KeyValuePair<string, object>> queryString,
            NameValueCollection headers,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            var path = ConvertToRestPath(
                module,
                methodName);
            // As with Post, the body comes before the query values and headers.
            return this.client.Put<TResponsePayload, TRequestPayload>(
                path,
                uploadObject,
                queryString,
                headers,
                customTimeout);
        }

        /// <summary>
        /// The Delete implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(
            AtriumModule module,
            string methodName,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            // Delete carries a request body as well as optional query values. The generic order is
            // <TResponsePayload, TRequestPayload>.
            return this.Delete<TResponsePayload, TRequestPayload>(
                module.ToString(),
                methodName,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Delete implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(
            AtriumModule module,
            string methodName,
            NameValueCollection headers,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Delete<TResponsePayload, TRequestPayload>(
                module.ToString(),
                methodName,
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Delete implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(
            AtriumModule module,
            string methodName,
            IEnumerable<KeyValuePair<string, object>> queryString,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Delete<TResponsePayload, TRequestPayload>(
                module.ToString(),
                methodName,
                queryString,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Delete implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(
            AtriumModule module,
            string methodName,
            IEnumerable<KeyValuePair<string, object>> queryString,
            NameValueCollection headers,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Delete<TResponsePayload, TRequestPayload>(
                module.ToString(),
                methodName,
                queryString,
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Delete implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Delete<TResponsePayload, TRequestPayload>(
                module,
                methodName,
                new Dictionary<string, object>(),
                new NameValueCollection(),
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Delete implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Delete<TResponsePayload, TRequestPayload>(
                module,
                methodName,
                new Dictionary<string, object>(),
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Delete implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return this.Delete<TResponsePayload, TRequestPayload>(
                module,
                methodName,
                queryString,
                new NameValueCollection(),
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Delete implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TResponsePayload">The response object expect from RPC service</typeparam>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(
            string module,
            string methodName,
            IEnumerable<KeyValuePair<string, object>> queryString,
            NameValueCollection headers,
            TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            string path = ConvertToRestPath(
                module,
                methodName);
            // The query values come before the headers and the body here, unlike Post and Put.
            return this.client.Delete<TResponsePayload, TRequestPayload>(
                path,
                queryString,
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Download implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public Stream Download<TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            // The Download shortcuts have no query parameter, so an empty dictionary is supplied.
            return this.Download(
                module.ToString(),
                methodName,
                new Dictionary<string, object>(),
                headers,
                uploadObject,
                customTimeout);
        }

        /// <summary>
        /// The Download implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <param name="returnHeaders">Headers on the response from the server</param>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public Stream Download<TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, out FastMultiMap<string, string> returnHeaders, int? customTimeout = null)
            where TRequestPayload : class
        {
            // returnHeaders is filled by the innermost call and passed back through each layer by
            // out.
            return this.Download(
                module.ToString(),
                methodName,
                new Dictionary<string, object>(),
                headers,
                uploadObject,
                out returnHeaders,
                customTimeout);
        }

        /// <summary>
        /// The Download implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public Stream Download<TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            string path = ConvertToRestPath(
                module,
                methodName);
            // The stream comes straight from the wrapped client; this class does not read it or
            // wrap it.
            return this.client.Download(path, queryString, headers, uploadObject, customTimeout);
        }

        /// <summary>
        /// The Download implementation of RPC Communication
        /// </summary>
        /// <param name="module">The module of Atrium where service exist</param>
        /// <param name="methodName">The method that will be executed</param>
        /// <param name="queryString">The list of key-values to be sent as part of queryString to the API</param>
        /// <param name="headers">Headers of http request </param>
        /// <param name="uploadObject">The object to be uploaded to the service</param>
        /// <param name="returnHeaders">Headers on the response from the server</param>
        /// <typeparam name="TRequestPayload">The request object expect to the RPC service</typeparam>
        /// <param name="customTimeout">An value  to set a different timeout than the default one</param>
        /// <returns>The result of the method on the service</returns>
        public Stream Download<TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, out FastMultiMap<string, string> returnHeaders, int? customTimeout = null)
            where TRequestPayload : class
        {
            var path = ConvertToRestPath(
                module,
                methodName);
            // Same as the overload above, but also passes back the response headers from the
            // wrapped client.
            return this.client.Download(path, queryString, headers, uploadObject, out returnHeaders, customTimeout);
        }

        /// <summary>
        /// Relays every status change of the wrapped client through this instance's own
        /// StatusChanged event. The sender passed on is the wrapped client, not this RPC client.
        /// </summary>
        private void AddClientStatusChange()
        {
            // The event field is read each time the client raises, not when the handler is
            // attached. Subscribers added after construction therefore still receive changes, and
            // when nobody is subscribed the relay does nothing. The client's handler keeps this
            // instance reachable for as long as the client lives.
            this.client.StatusChanged += (sender, args) => this.StatusChanged?.Invoke(sender, args);
        }

        /// <summary>
        /// Joins the segments with "/" between them. For example, module "Billing" and method
        /// "GetInvoice" give "Billing/GetInvoice". Each segment gets a trailing slash and the last
        /// one is then removed, so no slash is left at the end. Segments are not escaped, so a
        /// slash inside a method name adds another path level. A null segment adds only "/", so a
        /// null module yields "/GetInvoice".
        /// </summary>
        private static string ConvertToRestPath(params string[] arguments)
        {
            var path = new StringBuilder();
            foreach (var argument in arguments)
            {
                path.Append(argument + "/");
            }

            // This drops the trailing slash left by the last segment. It needs at least one
            // argument: with none the builder is empty, the length would be -1 and Remove would
            // throw. Every caller in this class passes exactly two arguments.
            path.Remove(path.Length - 1, 1);
            return path.ToString();
        }
    }
}
