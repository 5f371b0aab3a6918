/*
 * Sends requests to the Atrium server over HTTP and turns the answers into typed results. Each
 * public Get/Post/Put/Delete/Download overload fills in null for what it does not take and ends in
 * Send. Send builds the URI from NetworkConfig.Url and the path, copies the headers, and waits on
 * the one HttpClient under a per-call timeout. It then gathers the answer into a
 * ReceivedDataContext: a failed status becomes an exception through ServerError, and a successful
 * body goes to the chosen parser, after which DataReceived fires. Both parsers' StatusChanged
 * events are relayed through the client's own event, and request objects are serialized to UTF-8
 * XML by XmlContent.
 */
namespace Atrium.Communication
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading;
    using System.Threading.Tasks;
    using Atrium.Authentication;
    using Atrium.Authorization;
    using Atrium.Communication.Parser;
    using Atrium.Communication.Standard.Connections;
    using Atrium.Communication.Standard.Connections.Content;
    using Atrium.Infrastructure.Authentication;
    using Eos.Collections;
    using Eos.Diagnostics;
    using Eos.Storage;

    /// <summary>
    /// The HTTP transport of <see cref="IAtriumClient"/>: sends each request to the path below
    /// <see cref="INetworkConfig.Url"/> and reads the answer with the payload parser of its Content-Type.
    /// Request objects are sent as XML; a stream is uploaded with progress.
    /// </summary>
    public sealed class AtriumHttpClient : IAtriumClient, IDisposable
    {
        /// <summary>
        /// The single HttpClient every request goes through, built over the handler from the
        /// factory; Dispose releases it.
        /// </summary>
        private readonly HttpClient httpClient;
        /// <summary>
        /// The HTTP version the factory returned together with the handler; Send stamps it on every
        /// request message.
        /// </summary>
        private readonly Version httpVersion;
        /// <summary>
        /// Kept in its own field as well as in the array, because Download and Stream results use
        /// it directly without a Content-Type lookup.
        /// </summary>
        private readonly ServiceAnswerByteParser byteParser = new ServiceAnswerByteParser();
        /// <summary>
        /// Searched in order by AllowedContentType when no parser is given, so the XML parser is
        /// tried before the byte parser.
        /// </summary>
        private readonly IPayloadParser[] parsers;

        /// <summary>
        /// Initializes a new instance of the <see cref="AtriumHttpClient"/> class with the handler the factory creates.
        /// </summary>
        /// <param name="networkConfig">The server's address and the default timeout.</param>
        /// <param name="handlerFactory">Creates the handler, e.g. <see cref="NetStandardHttpHandlerFactory"/>.</param>
        /// <param name="httpsRequestHelperService">Validates the server's certificate, e.g. <see cref="HttpsRequestHelperService"/>.</param>
        /// <param name="authenticationTypeProvider">The authentication type, which selects the handler.</param>
        /// <param name="networkCredentialsProvider">The network credentials of the handler.</param>
        public AtriumHttpClient(INetworkConfig networkConfig, IAtriumHttpMessageHandlerFactory handlerFactory, IHttpsRequestHelperService httpsRequestHelperService, IAuthenticationTypeProvider authenticationTypeProvider, INetworkCredentialsProvider networkCredentialsProvider)
        {
            // Only these two arguments are asserted; the other three go straight to the factory,
            // which picks the handler and version from them.
            Assert.NotNull(networkConfig, nameof(networkConfig));
            Assert.NotNull(handlerFactory, nameof(handlerFactory));

            // NetworkConfig has a public setter, and BuildUri and the default timeout read it at
            // each send, so assigning it later affects the next request.
            this.NetworkConfig = networkConfig;
            var (handler, version) = handlerFactory.CreateHttpMessageHandler(httpsRequestHelperService, authenticationTypeProvider, networkCredentialsProvider);
            this.httpVersion = version;
            // The timeout is set per request (NetworkConfig or the caller's), so the client has none of its own.
            this.httpClient = new HttpClient(handler) { Timeout = Timeout.InfiniteTimeSpan };
            this.parsers = new IPayloadParser[] { new ServiceAnswerXmlParser(), this.byteParser };
            foreach (var parser in this.parsers)
            {
                // The relay passes the parser as sender, not this client, so a subscriber can tell
                // which of the two parsers reported; the subscriptions live as long as this
                // client.
                parser.StatusChanged += (sender, e) => this.StatusChanged?.Invoke(sender, e);
            }
        }

        /// <inheritdoc/>
        public event EventHandler<ServiceParserStatusEventArgs> StatusChanged;

        /// <inheritdoc/>
        public event EventHandler<ReceivedDataContextEventArgs> DataReceived;

        /// <inheritdoc/>
        public INetworkConfig NetworkConfig { get; set; }

        /// <summary>
        /// Shortest Get: no query string and no headers. A null customTimeoutMilliSeconds falls
        /// back to NetworkConfig.TimeoutMilliSeconds in Send.
        /// </summary>
        public TResponsePayload Get<TResponsePayload>(string path, int? customTimeoutMilliSeconds = null) => this.Get<TResponsePayload>(path, null, null, customTimeoutMilliSeconds);

        public TResponsePayload Get<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null) => this.Get<TResponsePayload>(path, queryString, null, customTimeoutMilliSeconds);

        public TResponsePayload Get<TResponsePayload>(string path, NameValueCollection headers, int? customTimeoutMilliSeconds = null) => this.Get<TResponsePayload>(path, null, headers, customTimeoutMilliSeconds);

        /// <summary>
        /// Every body-less Get ends here: no content, the parser is chosen from the answer's
        /// Content-Type, and the response headers are discarded.
        /// </summary>
        public TResponsePayload Get<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null)
            => this.Send<TResponsePayload>(HttpMethod.Get, path, queryString, headers, null, customTimeoutMilliSeconds, null, out _);

        /// <summary>
        /// Get with a body: the object is serialized to XML and sent with the GET request; a null
        /// object sends no body at all.
        /// </summary>
        public TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Get<TResponsePayload, TRequestPayload>(path, null, null, uploadObject, customTimeoutMilliSeconds);

        public TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Get<TResponsePayload, TRequestPayload>(path, null, headers, uploadObject, customTimeoutMilliSeconds);

        public TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Get<TResponsePayload, TRequestPayload>(path, queryString, null, uploadObject, customTimeoutMilliSeconds);

        public TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Send<TResponsePayload>(HttpMethod.Get, path, queryString, headers, XmlContent(uploadObject), customTimeoutMilliSeconds, null, out _);

        /// <summary>
        /// Body-less Post forms pass null query string or headers down to the four-argument form,
        /// which sends a POST with no content.
        /// </summary>
        public TResponsePayload Post<TResponsePayload>(string path, int? customTimeoutMilliSeconds = null) => this.Post<TResponsePayload>(path, null, null, customTimeoutMilliSeconds);

        public TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null) => this.Post<TResponsePayload>(path, queryString, null, customTimeoutMilliSeconds);

        public TResponsePayload Post<TResponsePayload>(string path, NameValueCollection headers, int? customTimeoutMilliSeconds = null) => this.Post<TResponsePayload>(path, null, headers, customTimeoutMilliSeconds);

        public TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null)
            => this.Send<TResponsePayload>(HttpMethod.Post, path, queryString, headers, null, customTimeoutMilliSeconds, null, out _);

        /// <summary>
        /// Uploads a stream as the body; uploadStream must not be null. The callback is handed to
        /// ProgressableStreamContent, which wraps the stream content.
        /// </summary>
        public TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeoutMilliSeconds = null)
        {
            Assert.NotNull(uploadStream, nameof(uploadStream));

            // A seekable stream gets its Content-Length, so the progress reports carry the total.
            var streamContent = new StreamContent(uploadStream);
            streamContent.Headers.ContentType = new MediaTypeHeaderValue(ContentTypes.ApplicationStream);
            return this.Send<TResponsePayload>(HttpMethod.Post, path, queryString, headers, new ProgressableStreamContent(streamContent, progressCallbackAction), customTimeoutMilliSeconds, null, out _);
        }

        /// <summary>
        /// Note the type parameter order here: TRequestPayload comes first, while Get, Put and
        /// Delete put TResponsePayload first.
        /// </summary>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Post<TRequestPayload, TResponsePayload>(path, uploadObject, null, null, customTimeoutMilliSeconds);

        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Post<TRequestPayload, TResponsePayload>(path, uploadObject, queryString, null, customTimeoutMilliSeconds);

        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, NameValueCollection headers, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Post<TRequestPayload, TResponsePayload>(path, uploadObject, null, headers, customTimeoutMilliSeconds);

        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Send<TResponsePayload>(HttpMethod.Post, path, queryString, headers, XmlContent(uploadObject), customTimeoutMilliSeconds, null, out _);

        /// <summary>
        /// Put always goes through XmlContent; a null object yields a PUT with no body.
        /// </summary>
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Put<TResponsePayload, TRequestPayload>(path, uploadObject, null, null, customTimeoutMilliSeconds);

        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Put<TResponsePayload, TRequestPayload>(path, uploadObject, queryString, null, customTimeoutMilliSeconds);

        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, NameValueCollection headers, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Put<TResponsePayload, TRequestPayload>(path, uploadObject, null, headers, customTimeoutMilliSeconds);

        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Send<TResponsePayload>(HttpMethod.Put, path, queryString, headers, XmlContent(uploadObject), customTimeoutMilliSeconds, null, out _);

        /// <summary>
        /// Body-less Delete forms end in Send with HttpMethod.Delete and no content.
        /// </summary>
        public TResponsePayload Delete<TResponsePayload>(string path, int? customTimeoutMilliSeconds = null) => this.Delete<TResponsePayload>(path, null, null, customTimeoutMilliSeconds);

        public TResponsePayload Delete<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeoutMilliSeconds = null) => this.Delete<TResponsePayload>(path, queryString, null, customTimeoutMilliSeconds);

        public TResponsePayload Delete<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeoutMilliSeconds = null)
            => this.Send<TResponsePayload>(HttpMethod.Delete, path, queryString, headers, null, customTimeoutMilliSeconds, null, out _);

        /// <summary>
        /// Delete with a body: the XML-serialized object is sent with the DELETE request.
        /// </summary>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Delete<TResponsePayload, TRequestPayload>(path, null, null, uploadObject, customTimeoutMilliSeconds);

        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Delete<TResponsePayload, TRequestPayload>(path, null, headers, uploadObject, customTimeoutMilliSeconds);

        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Delete<TResponsePayload, TRequestPayload>(path, queryString, null, uploadObject, customTimeoutMilliSeconds);

        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Send<TResponsePayload>(HttpMethod.Delete, path, queryString, headers, XmlContent(uploadObject), customTimeoutMilliSeconds, null, out _);

        /// <summary>
        /// Same as the form below, with the response headers discarded.
        /// </summary>
        public Stream Download<TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
            => this.Download(path, queryString, headers, uploadObject, out _, customTimeoutMilliSeconds);

        /// <summary>
        /// Download is always a GET and always uses the byte parser, whatever the Content-Type.
        /// </summary>
        public Stream Download<TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, out FastMultiMap<string, string> returnHeaders, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
        {
            // The body is read block by block by the byte parser, which reports each block through StatusChanged;
            // an answer that is not application/octet-stream is rejected by it.
            byte[] data = this.Send<byte[]>(HttpMethod.Get, path, queryString, headers, XmlContent(uploadObject), customTimeoutMilliSeconds, this.byteParser, out returnHeaders);
            // The whole body is already in the array, so the returned stream holds no connection
            // open; it is read-only because writable is false.
            return new MemoryStream(data, false);
        }

        /// <summary>
        /// The transport sends no credentials of its own: <see cref="AuthenticatingAtriumClient"/> turns them into headers.
        /// </summary>
        public void SetLoginInformation(LoginInformation loginInformation)
        {
        }

        /// <inheritdoc cref="SetLoginInformation"/>
        public void SetAuthentiactionResult(AuthenticationResult result)
        {
        }

        /// <inheritdoc/>
        public void Dispose() => this.httpClient.Dispose();

        /// <summary>
        /// Sends the request and reads the answer with <paramref name="parser"/>, or else with the parser of its
        /// Content-Type; a requested <see cref="Stream"/> is handed over unread and left open.
        /// </summary>
        private TResponsePayload Send<TResponsePayload>(HttpMethod method, string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, HttpContent content, int? customTimeoutMilliSeconds, IPayloadParser parser, out FastMultiMap<string, string> returnHeaders)
        {
            // The using statement disposes the request and its content when Send returns,
            // including any upload content.
            using var request = new HttpRequestMessage(method, this.BuildUri(path, queryString)) { Content = content, Version = this.httpVersion };
            // A null headers collection becomes an empty one, so no loop runs; a null key, which
            // NameValueCollection allows, is skipped.
            foreach (string key in (headers ?? new NameValueCollection()).AllKeys.Where(k => k != null))
            {
                // A key with no values is added with one empty value. The result of
                // TryAddWithoutValidation is ignored, so a header the request's header collection
                // refuses is left out without an error.
                request.Headers.TryAddWithoutValidation(key, headers.GetValues(key) ?? new[] { string.Empty });
            }

            // Assigned only inside the try; the catch always throws, so the value is set whenever
            // execution goes past the using block.
            HttpResponseMessage response;
            // The caller's value wins over the configured default, e.g. 5000 rather than
            // NetworkConfig's. With ResponseHeadersRead the token only bounds the wait for the
            // headers, and it is disposed before the body is parsed.
            using (var timeout = new CancellationTokenSource(customTimeoutMilliSeconds ?? this.NetworkConfig.TimeoutMilliSeconds))
            {
                // GetResult rethrows the task's own exception, not an AggregateException. Only
                // HttpRequestException and OperationCanceledException are wrapped; the latter also
                // covers a timeout. Anything else propagates unwrapped.
                try
                {
                    // Task.Run keeps a caller's synchronization context out of the wait.
                    response = Task.Run(() => this.httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, timeout.Token)).GetAwaiter().GetResult();
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is OperationCanceledException)
                {
                    // The message names the request URI and carries the inner exception's message;
                    // the inner exception is kept.
                    throw new AtriumCommunicationException($"Der Atrium-Server {request.RequestUri} ist nicht erreichbar: {ex.Message}", ex);
                }
            }

            // Decides whether finally disposes the response; only a Stream result that is returned
            // without error keeps it alive.
            var keepOpen = false;
            try
            {
                // The headers are gathered and the body stream is opened before the status check,
                // so the error path and the parsers read the same context.
                var context = ReadContext(response);
                returnHeaders = context.Headers;
                // Any status outside 2xx is turned by ServerError into an exception that already
                // carries the server's message.
                if (!response.IsSuccessStatusCode)
                {
                    throw ServerError(response, context);
                }

                // Set only after the status check, so a failed answer is always disposed.
                keepOpen = typeof(TResponsePayload) == typeof(Stream);
                // Choice: a parser passed in (Download's byte parser) wins; a Stream result takes
                // the byte parser; otherwise the first parser whose AllowedContentType equals the
                // media type, ignoring case. For example, "APPLICATION/XML" matches. If none
                // matches, ParserNotSupportedException is thrown and the catch below disposes the
                // response.
                parser ??= keepOpen
                    ? this.byteParser
                    : this.parsers.FirstOrDefault(p => string.Equals(p.AllowedContentType, context.ContentType, StringComparison.OrdinalIgnoreCase))
                      ?? throw new ParserNotSupportedException($"The Service returned with unsupported Content. Content-Type={context.ContentType}");
                var payload = parser.Parse<TResponsePayload>(context);
                // Fires only after a successful parse, with the same context, whose body stream
                // the parser has already read.
                this.DataReceived?.Invoke(this, new ReceivedDataContextEventArgs(context));
                return payload;
            }
            catch
            {
                // Any failure, including a parse failure for a Stream result, resets keepOpen so
                // the response is disposed before the exception leaves.
                keepOpen = false;
                throw;
            }
            finally
            {
                if (!keepOpen)
                {
                    response.Dispose();
                }
            }
        }

        /// <summary>
        /// Values are formatted with the invariant culture, so 1.5 is always "1.5", and keys and
        /// values are escaped. A null value becomes an empty string, giving "key=".
        /// </summary>
        private Uri BuildUri(string path, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            // Values are sent in invariant culture and escaped; e.g. path "Abo/Get" and {("nr", 7)} give "<Url>/Abo/Get?nr=7".
            var query = string.Join("&", (queryString ?? Enumerable.Empty<KeyValuePair<string, object>>())
                .Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture) ?? string.Empty)));
            return new Uri(this.NetworkConfig.Url.AbsoluteUri.TrimEnd('/') + "/" + path + (query.Length > 0 ? "?" + query : string.Empty));
        }

        /// <summary>
        /// Returns null for a null object, which the body-taking overloads rely on to send a
        /// request with no body.
        /// </summary>
        private static HttpContent XmlContent<TRequestPayload>(TRequestPayload uploadObject) where TRequestPayload : class
        {
            if (uploadObject == null)
            {
                return null;
            }

            using var stream = new MemoryStream();
            // The serializer is taken for the object's runtime type, not TRequestPayload, so a
            // derived object is written with its own members. XmlSerializer writes UTF-8 to a
            // stream, which matches the charset set below.
            XmlSerializerInstanceHolder.Get(uploadObject.GetType()).Serialize(stream, uploadObject);
            // ToArray copies the bytes, so the MemoryStream can be disposed when the method ends.
            var content = new ByteArrayContent(stream.ToArray());
            content.Headers.ContentType = new MediaTypeHeaderValue(ContentTypes.ApplicationXml) { CharSet = "utf-8" };
            return content;
        }

        private static ReceivedDataContext ReadContext(HttpResponseMessage response)
        {
            // Keys compare case-insensitively, so "content-type" finds "Content-Type", and a
            // header with several values keeps all of them.
            var headers = new FastMultiMap<string, string>(StringComparer.OrdinalIgnoreCase);
            // Response headers and content headers end up in one map, so callers of Download see
            // both kinds through returnHeaders.
            foreach (var header in response.Headers.Concat(response.Content.Headers))
            {
                headers.AddRange(header.Key, header.Value);
            }

            // Content-Type is reduced to its media type, without charset, and a missing
            // Content-Length becomes 0.
            return new ReceivedDataContext(
                headers,
                response.Content.Headers.ContentType?.MediaType ?? string.Empty,
                response.Content.Headers.ContentLength ?? 0,
                response.Content.ReadAsStream());
        }

        /// <summary>
        /// The exception for an answer whose status is not a success: the message of its ServiceAnswer envelope, where it
        /// carries one, else its body.
        /// </summary>
        private static Exception ServerError(HttpResponseMessage response, ReceivedDataContext context)
        {
            // Reads the whole error body into a string; the reader is not disposed here, and the
            // stream is closed when Send's finally disposes the response.
            string body = new StreamReader(context.InputStream).ReadToEnd();
            string message = body;
            // Only an application/xml body is tried as a ServiceAnswer envelope; any other body is
            // used unchanged as the message.
            if (string.Equals(context.ContentType, ContentTypes.ApplicationXml, StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    // If the envelope parses but its ServiceMessage is null, the raw body is used.
                    // Malformed XML makes XmlSerializer throw InvalidOperationException, which the
                    // catch absorbs.
                    message = ((ServiceAnswer)XmlSerializerInstanceHolder.Get(typeof(ServiceAnswer)).Deserialize(new StringReader(body)))?.ServiceMessage ?? body;
                }
                catch (InvalidOperationException)
                {
                    // Not an envelope: the body is the message.
                }
            }

            // For example, a 409 with the message "Locked" gives "409 Conflict: Locked".
            string text = $"{(int)response.StatusCode} {response.ReasonPhrase}: {message}";
            // 401 and 403 become AccessDeniedException, which gets no FriendlyMessage; 409 becomes
            // HttpConflictException; any other status becomes ServerException, which keeps the
            // status code.
            switch (response.StatusCode)
            {
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                    return new AccessDeniedException(text);
                case HttpStatusCode.Conflict:
                    return new HttpConflictException(text) { FriendlyMessage = message };
                default:
                    return new ServerException(text, response.StatusCode) { FriendlyMessage = message };
            }
        }
    }
}
