/*
 * Wraps another IAtriumRpcClient and adds a stored set of headers to every request it forwards.
 * Setting Encoding, UserName, Password, MandantId or AuthenticationType rewrites that property's
 * entry in the shared attachedHeaders collection, and the last four are URL-encoded with the
 * current encoding. Each Get, Post, Put, Delete and Download overload does one of two things. It
 * either turns an AtriumModule into its string form or fills in an empty query string or header
 * collection and calls a fuller overload, or it runs AttachHeaders and then makes the same call on
 * the wrapped client. AttachHeaders URL-encodes the caller's own header values in place and then
 * appends each stored header the caller did not supply, and status events of the wrapped client
 * are re-raised from this class.
 */
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Atrium.Communication.Parser;
using Atrium.DataTransferObjects;

using Eos.Collections;
using Eos.Diagnostics;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace Atrium.Communication
{
    /// <summary>
    ///     A Client decorator that adds authentication data to any request, se <see cref="IAtriumRpcClient" />. It attaches all information to
    ///     an internal list that is automatically attached to all following requests.
    /// </summary>
    public class AuthenticatingAtriumRcpClient : IAtriumRpcClient
    {
        /// <summary>
        ///     Throws the StatusChanged event.
        /// </summary>
        public event EventHandler<ServiceParserStatusEventArgs>? StatusChanged;

        /// <summary>
        ///     Gets the Encoding.
        /// </summary>
        [NotNull]
        public Encoding Encoding
        {
            get => encoding;
            private set
            {
                // Stored first because the four string setters read this field when they
                // URL-encode. The setter is private and only the constructor calls it, so the
                // encoding is in place before any of them can run.
                encoding = value;
                // NameValueCollection.Add appends to an existing key and joins the values with
                // commas, so the old entry is removed first to keep a single value per key. Remove
                // does nothing when the key is absent.
                attachedHeaders.Remove(AtriumHeaderKey.Encoding.ToString());
                // The header carries the encoding's BodyName, for example "utf-8" for UTF-8,
                // rather than the encoding object itself.
                attachedHeaders.Add(AtriumHeaderKey.Encoding.ToString(), encoding.BodyName);
            }
        }

        /// <summary>
        ///     Gets or sets the UserName.
        /// </summary>
        [AllowNull]
        public string UserName
        {
            get => userName;
            set
            {
                // Only the backing field keeps the raw value; the stored header keeps the encoded
                // form.
                userName = value;
                attachedHeaders.Remove(AtriumHeaderKey.UserName.ToString());
                // Encoded with the encoding current at set time, so "a b" becomes "a+b" and "ä"
                // under UTF-8 becomes "%c3%a4". AttachHeaders copies this stored value as it is
                // and does not encode it a second time.
                attachedHeaders.Add(AtriumHeaderKey.UserName.ToString(), HttpUtility.UrlEncode(userName, encoding));
            }
        }

        /// <summary>
        ///     Gets or sets the Password.
        /// </summary>
        [AllowNull]
        public string Password
        {
            get => password;
            set
            {
                password = value;
                // Replaced rather than added, for the reason given at the Encoding setter. The raw
                // password stays in the field, and only its URL-encoded form goes into the stored
                // headers.
                attachedHeaders.Remove(AtriumHeaderKey.Password.ToString());
                attachedHeaders.Add(AtriumHeaderKey.Password.ToString(), HttpUtility.UrlEncode(password, encoding));
            }
        }

        /// <summary>
        ///     Gets or sets the MandantId.
        /// </summary>
        [AllowNull]
        public string MandantId
        {
            get => mandantId;
            set
            {
                mandantId = value;
                // Setting MandantId again replaces its header value, and the new value is encoded
                // with the same encoding as the other stored headers.
                attachedHeaders.Remove(AtriumHeaderKey.MandantId.ToString());
                attachedHeaders.Add(AtriumHeaderKey.MandantId.ToString(), HttpUtility.UrlEncode(mandantId, encoding));
            }
        }

        /// <summary>
        ///     Gets or sets the AuthenticationType.
        /// </summary>
        [AllowNull]
        public string AuthenticationType
        {
            get => authenticationType;
            set
            {
                authenticationType = value;
                // A changed value reaches only requests made after this line. Requests already
                // sent got copies of the stored strings in their own collections, and those copies
                // do not change.
                attachedHeaders.Remove(AtriumHeaderKey.AuthenticationType.ToString());
                attachedHeaders.Add(AtriumHeaderKey.AuthenticationType.ToString(), HttpUtility.UrlEncode(authenticationType, encoding));
            }
        }

        /// <summary>
        /// Shared store of already-encoded header values, keyed by the AtriumHeaderKey names. The
        /// property setters write to it, and AttachHeaders only copies from it and never changes
        /// it.
        /// </summary>
        readonly NameValueCollection attachedHeaders = new();

        /// <inheritdoc cref="AuthenticatingAtriumRcpClient" />
        /// <param name="client"> The WebClient to decorates. </param>
        /// <param name="encoding"> The encoding of this application should be equal to the server <see cref="Encoding" />. </param>
        public AuthenticatingAtriumRcpClient([NotNull] IAtriumRpcClient client, [NotNull] Encoding encoding)
        {
            // Both arguments are checked before anything is stored or subscribed.
            Assert.NotNull(client, nameof(client));
            Assert.NotNull(encoding, nameof(encoding));

            this.client = client;
            // Re-raises the wrapped client's status events with the sender and arguments that
            // client passed. Subscribers therefore see that sender, not this decorator.
            this.client.StatusChanged += (sender, args) => StatusChanged?.Invoke(sender, args);
            // Set through the property, not the field, so the Encoding header is stored as well.
            Encoding = encoding;
        }

        /// <inheritdoc />
        public TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, int? customTimeout = null)
        {
            // The AtriumModule overloads pass the module's ToString() text as the module name, and
            // from there follow the string overloads.
            return Get<TResponsePayload>(module.ToString(), methodName, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, int? customTimeout = null)
        {
            return Get<TResponsePayload>(module.ToString(), methodName, headers, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null)
        {
            return Get<TResponsePayload>(module.ToString(), methodName, queryString, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Get<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null)
        {
            return Get<TResponsePayload>(module.ToString(), methodName, queryString, headers, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Get<TResponsePayload>(string module, string methodName, int? customTimeout = null)
        {
            // A missing query string and missing headers become a fresh, empty Dictionary and
            // NameValueCollection. A real collection is needed because AttachHeaders writes the
            // stored headers into it and rejects null.
            return Get<TResponsePayload>(module, methodName, new Dictionary<string, object>(), new NameValueCollection(), customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Get<TResponsePayload>(string module, string methodName, NameValueCollection headers, int? customTimeout = null)
        {
            return Get<TResponsePayload>(module, methodName, new Dictionary<string, object>(), headers, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Get<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null)
        {
            return Get<TResponsePayload>(module, methodName, queryString, new NameValueCollection(), customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Get<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null)
        {
            // Encodes the caller's values and adds the stored headers to this same collection,
            // which is then sent on. The caller's collection object is therefore changed by the
            // call.
            AttachHeaders(headers);
            // The wrapped client's result is returned unchanged; this class does not inspect the
            // response.
            return client.Get<TResponsePayload>(module, methodName, queryString, headers, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(AtriumModule atriumModule, string methodName, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeout = null)
        {
            // An empty header collection is passed so that the headered overload attaches the
            // stored headers.
            return Post<TResponsePayload>(atriumModule, methodName, new NameValueCollection(), uploadStream, progressCallbackAction, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(AtriumModule atriumModule, string methodName, NameValueCollection headers, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeout = null)
        {
            AttachHeaders(headers);
            // This overload hands the AtriumModule to the wrapped client as it is, with no
            // conversion to a string.
            return client.Post<TResponsePayload>(atriumModule, methodName, headers, uploadStream, progressCallbackAction, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName)
        {
            // Post overloads without an upload object have no timeout parameter, and they end in
            // the four-argument string overload below.
            return Post<TResponsePayload>(module.ToString(), methodName);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers)
        {
            return Post<TResponsePayload>(module.ToString(), methodName, headers);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            return Post<TResponsePayload>(module.ToString(), methodName, queryString);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            return Post<TResponsePayload>(module.ToString(), methodName, headers, queryString);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(string module, string methodName)
        {
            // In this Post family the headers come before the query string, while the Get, Put,
            // Delete and upload-object Post overloads take the query string first.
            return Post<TResponsePayload>(module, methodName, new NameValueCollection(), new Dictionary<string, object>());
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(string module, string methodName, NameValueCollection headers)
        {
            return Post<TResponsePayload>(module, methodName, headers, new Dictionary<string, object>());
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            return Post<TResponsePayload>(module, methodName, new NameValueCollection(), queryString);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TResponsePayload>(string module, string methodName, NameValueCollection headers, IEnumerable<KeyValuePair<string, object>> queryString)
        {
            AttachHeaders(headers);
            // No timeout argument is forwarded on this path.
            return client.Post<TResponsePayload>(module, methodName, headers, queryString);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            // For Post with an upload object the generic order is request type then response type.
            // Put and Delete take the response type first.
            return Post<TRequestPayload, TResponsePayload>(module.ToString(), methodName, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(module.ToString(), methodName, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject,
            int? customTimeout = null) where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(module.ToString(), methodName, queryString, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(module.ToString(), methodName, queryString, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(module, methodName, new Dictionary<string, object>(), new NameValueCollection(), uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(module, methodName, new Dictionary<string, object>(), headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(module, methodName, queryString, new NameValueCollection(), uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            // The upload object is passed on untouched; only the header collection is changed
            // before forwarding.
            AttachHeaders(headers);
            return client.Post<TRequestPayload, TResponsePayload>(module, methodName, queryString, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            // Follows the same chain as Post with an upload object: module name, then an empty
            // query string and headers, then AttachHeaders.
            return Put<TResponsePayload, TRequestPayload>(module.ToString(), methodName, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(module.ToString(), methodName, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject,
            int? customTimeout = null) where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(module.ToString(), methodName, queryString, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(module.ToString(), methodName, queryString, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(module, methodName, new Dictionary<string, object>(), new NameValueCollection(), uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(module, methodName, new Dictionary<string, object>(), headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(module, methodName, queryString, new NameValueCollection(), uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            AttachHeaders(headers);
            return client.Put<TResponsePayload, TRequestPayload>(module, methodName, queryString, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            // Delete also carries an upload object through the chain, and the wrapped client
            // receives it unchanged.
            return Delete<TResponsePayload, TRequestPayload>(module.ToString(), methodName, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(module.ToString(), methodName, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(module.ToString(), methodName, queryString, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(AtriumModule module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(module.ToString(), methodName, queryString, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(module, methodName, new Dictionary<string, object>(), new NameValueCollection(), uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(module, methodName, new Dictionary<string, object>(), headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(module, methodName, queryString, new NameValueCollection(), uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject,
            int? customTimeout = null)
            where TRequestPayload : class
        {
            AttachHeaders(headers);
            return client.Delete<TResponsePayload, TRequestPayload>(module, methodName, queryString, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public Stream Download<TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            // Every Download overload takes headers. The AtriumModule forms fill in only the query
            // string, with an empty Dictionary.
            return Download(module.ToString(), methodName, new Dictionary<string, object>(), headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public Stream Download<TRequestPayload>(AtriumModule module, string methodName, NameValueCollection headers, TRequestPayload uploadObject, out FastMultiMap<string, string> returnHeaders,
            int? customTimeout = null) where TRequestPayload : class
        {
            return Download(module.ToString(), methodName, new Dictionary<string, object>(), headers, uploadObject, out returnHeaders, customTimeout);
        }

        /// <inheritdoc />
        public Stream Download<TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null)
            where TRequestPayload : class
        {
            // The returned stream comes straight from the wrapped client, and this class neither
            // reads it nor disposes it.
            AttachHeaders(headers);
            return client.Download(module, methodName, queryString, headers, uploadObject, customTimeout);
        }

        /// <inheritdoc />
        public Stream Download<TRequestPayload>(string module, string methodName, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject,
            out FastMultiMap<string, string> returnHeaders, int? customTimeout = null) where TRequestPayload : class
        {
            AttachHeaders(headers);
            // returnHeaders is assigned by the wrapped client. The out parameter passes straight
            // through each forwarding overload.
            return client.Download(module, methodName, queryString, headers, uploadObject, out returnHeaders, customTimeout);
        }

        /// <summary>
        /// Merges the stored headers into one request's header collection. Every overload that
        /// calls the wrapped client runs this first.
        /// </summary>
        private void AttachHeaders(NameValueCollection headers)
        {
            // A null collection is rejected here. The empty collections created by the shorter
            // overloads pass.
            Assert.NotNull(headers, nameof(headers));

            // Runs before the merge so that only the caller's values get encoded, since stored
            // values were encoded when their property was set. headers[i] returns all values of a
            // key joined by commas, and Set replaces them with one encoded value. For example,
            // values "a" and "b" become the single value "a%2cb".
            for (int i = 0; i < headers.Count; i++)
                headers.Set(headers.GetKey(i), HttpUtility.UrlEncode(headers[i], encoding));

            // The stored collection is enumerated under a lock taken on that collection.
            lock (attachedHeaders)
            {
                // Stored keys already present in the caller's collection are skipped, so a caller
                // header with the same key wins over the stored one. The match uses case-sensitive
                // string equality through LINQ Contains.
                foreach (string? key in attachedHeaders.AllKeys.Where(k => !headers.AllKeys.Contains(k)))
                    headers.Add(key, attachedHeaders[key]);
            }
        }

        /// <summary>
        /// Raw values as last set, null until their property is first set. The stored headers hold
        /// the URL-encoded form.
        /// </summary>
        string? userName;
        string? password;
        string? mandantId;
        string? authenticationType;
        /// <summary>
        /// The constructor gives this field its value through the Encoding property. The null!
        /// initializer only satisfies nullable analysis until then.
        /// </summary>
        Encoding encoding = null!;
        /// <summary>
        /// The decorated client; every request ends with a call on it.
        /// </summary>
        readonly IAtriumRpcClient client;
    }
}
