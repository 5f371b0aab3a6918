/*
 * Declares calls to Atrium module methods, each named by a module, given either as AtriumModule or
 * as a string, together with a method name. The overloads cover Get, Post, Put, Delete and
 * Download, combining a query string, request headers, an XML request object, a stream upload and
 * an optional per-call timeout, much like the transport's overloads. The sets are not symmetric:
 * some forms exist only for one module kind, some lack a timeout, and the argument and type
 * parameter order differs between groups. Check the exact overload before changing a call site.
 */
namespace Atrium.Communication
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using Atrium.Communication.Parser;
    using Eos.Collections;

    /// <summary>
    /// Calls the methods of the Atrium modules ("Module/Method") through an <see cref="IAtriumClient"/>; implemented by
    /// <see cref="AtriumRpcClient"/> and decorated by <see cref="AuthenticatingAtriumRcpClient"/>.
    /// </summary>
    public interface IAtriumRpcClient
    {
        /// <summary>
        /// Event occurs each time the connection status of the underlying client changed.
        /// </summary>
        event EventHandler<ServiceParserStatusEventArgs> StatusChanged;

        /// <summary>
        /// The AtriumModule Get forms take query string before headers. customTimeout's unit is not
        /// given by its name; the transport's matching parameter is in milliseconds, and null there
        /// means the configured default.
        /// </summary>
        TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, int? customTimeout = null);

        TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, int? customTimeout = null);

        TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null);

        TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null);

        /// <summary>
        /// String-module Get forms take the same arguments as the AtriumModule forms above, in the
        /// same order.
        /// </summary>
        TResponsePayload Get<TResponsePayload>(string module, string methodName, int? customTimeout = null);

        TResponsePayload Get<TResponsePayload>(string module, string methodName, NameValueCollection headers, int? customTimeout = null);

        TResponsePayload Get<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null);

        TResponsePayload Get<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null);

        /// <summary>
        /// Stream uploads exist only for AtriumModule, with no query string. The callback has the
        /// same Action&lt;long, long&gt; shape the transport's stream upload takes.
        /// </summary>
        TResponsePayload Post<TResponsePayload>(AtriumModule atriumModule, string methodName, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeout = null);

        TResponsePayload Post<TResponsePayload>(AtriumModule atriumModule, string methodName, NameValueCollection headers, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeout = null);

        /// <summary>
        /// Body-less Post forms take no customTimeout, unlike the Get forms.
        /// </summary>
        TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName);

        TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers);

        TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString);

        /// <summary>
        /// Here headers come before queryString, the reverse of the Get forms and of the
        /// request-object Post forms below.
        /// </summary>
        TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, IEnumerable<KeyValuePair<string, object>> queryString);

        /// <summary>
        /// The string-module forms match the four AtriumModule forms above, including the
        /// headers-then-query order.
        /// </summary>
        TResponsePayload Post<TResponsePayload>(string module, string methodName);

        TResponsePayload Post<TResponsePayload>(string module, string methodName, NameValueCollection headers);

        TResponsePayload Post<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString);

        TResponsePayload Post<TResponsePayload>(string module, string methodName, NameValueCollection headers, IEnumerable<KeyValuePair<string, object>> queryString);

        /// <summary>
        /// Post puts TRequestPayload first, while Put and Delete put TResponsePayload first;
        /// explicit type arguments must follow each group's order.
        /// </summary>
        TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// The fullest Post form: query string, then headers, then the request object, then the
        /// timeout.
        /// </summary>
        TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// Put exists only with a request object; TResponsePayload is the first type parameter.
        /// </summary>
        TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// String-module Put forms mirror the AtriumModule ones, argument for argument.
        /// </summary>
        TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// Delete is declared only with a request object; there is no body-less Delete here, though
        /// the transport has one.
        /// </summary>
        TResponsePayload Delete<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Delete<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Delete<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Delete<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// String-module Delete forms mirror the AtriumModule ones above.
        /// </summary>
        TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// The AtriumModule Download forms take no query string, while the string forms below do.
        /// </summary>
        Stream Download<TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// returnHeaders receives the response headers; in the transport these are merged response
        /// and content headers, keyed case-insensitively.
        /// </summary>
        Stream Download<TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, out FastMultiMap<string, string> returnHeaders, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// The string-module Download form adds a query string before the headers.
        /// </summary>
        Stream Download<TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class;

        /// <summary>
        /// The fullest Download form: it takes a query string and returns the response headers
        /// through returnHeaders.
        /// </summary>
        Stream Download<TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, out FastMultiMap<string, string> returnHeaders, int? customTimeout = null)
            where TRequestPayload : class;
    }
}
