/*
 * Wraps another IAtriumClient and forwards each request to it after adding a shared set of
 * headers: the machine name, a tenant id that starts as "0", and, once set, user name and
 * password. Every Get, Post, Put, Delete and Download overload ends in a call that runs
 * AttachHeaders on the request's header collection and then hands the same arguments to the
 * wrapped client. Shorter overloads only supply an empty query dictionary and an empty header
 * collection. SetLoginInformation and SetAuthentiactionResult change the stored headers under a
 * lock, so they affect requests whose headers are attached afterwards. Status and data events come
 * from the wrapped client.
 */
using Atrium.Authorization;
using Atrium.Communication.Parser;
using Eos.Collections;
using Eos.Diagnostics;
using Eos.Unmanaged.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;

namespace Atrium.Communication
{
    public class AuthenticatingAtriumClient : IAtriumClient
    {
        /// <summary>
        /// The wrapped client. It performs the actual transfer and owns the events and
        /// NetworkConfig that this class exposes.
        /// </summary>
        private readonly IAtriumClient client;
        /// <summary>
        /// Headers added to outgoing requests. Each key is held at most once, because the setters
        /// remove a key before adding it again; NameValueCollection.Add on an existing key would
        /// otherwise join both values. It is also the lock object for every read and write of these
        /// headers.
        /// </summary>
        private readonly NameValueCollection attachedHeaders = new NameValueCollection();

        /// <summary>
        /// Raised with the wrapped client's sender and arguments unchanged, through the handler
        /// that AddClientStatusChange attaches.
        /// </summary>
        public event EventHandler<ServiceParserStatusEventArgs>? StatusChanged;
        /// <summary>
        /// Handlers are subscribed directly on the wrapped client, not on this object, so the
        /// sender they receive is whatever the wrapped client passes.
        /// </summary>
        public event EventHandler<ReceivedDataContextEventArgs> DataReceived
        {
            add
            {
                client.DataReceived += value;
            }
            remove
            {
                client.DataReceived -= value;
            }
        }
        /// <summary>
        /// Pass-through with no copy kept here, so setting it changes the wrapped client's
        /// configuration.
        /// </summary>
        public INetworkConfig NetworkConfig
        {
            get => client.NetworkConfig;
            set => client.NetworkConfig = value;
        }

        public AuthenticatingAtriumClient(IAtriumClient client)
        {
            Assert.NotNull(client, nameof(client));

            // These defaults exist from construction. The MandantId value "0" is the same one a
            // failed authentication restores.
            attachedHeaders.Add(AtriumHeaderKey.ComputerName.ToString(), Environment.MachineName);
            attachedHeaders.Add(AtriumHeaderKey.MandantId.ToString(), "0");

            this.client = client;
            // Subscribed once and never removed, so the wrapped client keeps a reference to this
            // wrapper.
            AddClientStatusChange();
        }

        public TResponsePayload Get<TResponsePayload>(string path, int? customTimeout = null)
        {
            // Convenience overloads fill in an empty query dictionary and a fresh header
            // collection and fall through to the four-argument form, which alone attaches the
            // headers.
            return Get<TResponsePayload>(path, new Dictionary<string, object>(), new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Get<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null)
        {
            return Get<TResponsePayload>(path, queryString, new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Get<TResponsePayload>(string path, NameValueCollection headers, int? customTimeout = null)
        {
            return Get<TResponsePayload>(path, new Dictionary<string, object>(), headers, customTimeout);
        }
        public TResponsePayload Get<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null)
        {
            // Mutates the caller's collection in place before forwarding, so a collection passed
            // in still holds the attached headers after the call. Reusing it keeps those values,
            // since keys already present are not overwritten.
            AttachHeaders(headers);
            return client.Get<TResponsePayload>(path, queryString, headers, customTimeout);
        }

        public TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            // Same pattern for requests that carry an upload object: the shorter forms supply
            // defaults and only the full form attaches headers.
            return Get<TResponsePayload, TRequestPayload>(path, new Dictionary<string, object>(), new NameValueCollection(), uploadObject, customTimeout);
        }
        public TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Get<TResponsePayload, TRequestPayload>(path, new Dictionary<string, object>(), headers, uploadObject, customTimeout);
        }
        public TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Get<TResponsePayload, TRequestPayload>(path, queryString, new NameValueCollection(), uploadObject, customTimeout);
        }

        public TResponsePayload Get<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            AttachHeaders(headers);
            return client.Get<TResponsePayload, TRequestPayload>(path, queryString, headers, uploadObject, customTimeout);
        }
        /// <summary>
        /// The stream variant has no shorter overloads. The upload stream and the progress callback
        /// go straight to the wrapped client.
        /// </summary>
        public TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, Stream uploadStream, Action<long, long> progressCallbackAction, int? customTimeoutMilliSeconds = null)
        {
            AttachHeaders(headers);
            return client.Post<TResponsePayload>(path, queryString, headers, uploadStream, progressCallbackAction, customTimeoutMilliSeconds);
        }
        public TResponsePayload Post<TResponsePayload>(string path, int? customTimeout = null)
        {
            return Post<TResponsePayload>(path, new Dictionary<string, object>(), new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null)
        {
            return Post<TResponsePayload>(path, queryString, new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Post<TResponsePayload>(string path, NameValueCollection headers, int? customTimeout = null)
        {
            return Post<TResponsePayload>(path, new Dictionary<string, object>(), headers, customTimeout);
        }
        public TResponsePayload Post<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null)
        {
            AttachHeaders(headers);
            return client.Post<TResponsePayload>(path, queryString, headers, customTimeout);
        }

        /// <summary>
        /// Here the type arguments are request first, then response, the reverse of the Get, Put
        /// and Delete forms. The upload object also comes before the query string.
        /// </summary>
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(path, uploadObject, new Dictionary<string, object>(), new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null) where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(path, uploadObject, queryString, new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, NameValueCollection headers, int? customTimeout = null) where TRequestPayload : class
        {
            return Post<TRequestPayload, TResponsePayload>(path, uploadObject, new Dictionary<string, object>(), headers, customTimeout);
        }

        public TResponsePayload Post<TRequestPayload, TResponsePayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null) where TRequestPayload : class
        {
            AttachHeaders(headers);
            return client.Post<TRequestPayload, TResponsePayload>(path, uploadObject, queryString, headers, customTimeout);
        }
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(path, uploadObject, new Dictionary<string, object>(), new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null) where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(path, uploadObject, queryString, new NameValueCollection(), customTimeout);
        }

        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, NameValueCollection headers, int? customTimeout = null) where TRequestPayload : class
        {
            return Put<TResponsePayload, TRequestPayload>(path, uploadObject, new Dictionary<string, object>(), headers, customTimeout);
        }
        public TResponsePayload Put<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null) where TRequestPayload : class
        {
            AttachHeaders(headers);
            return client.Put<TResponsePayload, TRequestPayload>(path, uploadObject, queryString, headers, customTimeout);
        }
        public TResponsePayload Delete<TResponsePayload>(string path, int? customTimeout = null)
        {
            return Delete<TResponsePayload>(path, new Dictionary<string, object>(), new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Delete<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, int? customTimeout = null)
        {
            return Delete<TResponsePayload>(path, queryString, new NameValueCollection(), customTimeout);
        }
        public TResponsePayload Delete<TResponsePayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, int? customTimeout = null)
        {
            AttachHeaders(headers);
            return client.Delete<TResponsePayload>(path, queryString, headers, customTimeout);
        }
        /// <summary>
        /// Unlike Post, Delete takes the query string and headers before the upload object.
        /// </summary>
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(path, new Dictionary<string, object>(), new NameValueCollection(), uploadObject, customTimeout);
        }

        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(path, new Dictionary<string, object>(), headers, uploadObject, customTimeout);
        }
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            return Delete<TResponsePayload, TRequestPayload>(path, queryString, new NameValueCollection(), uploadObject, customTimeout);
        }
        public TResponsePayload Delete<TResponsePayload, TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeout = null) where TRequestPayload : class
        {
            AttachHeaders(headers);
            return client.Delete<TResponsePayload, TRequestPayload>(path, queryString, headers, uploadObject, customTimeout);
        }

        /// <summary>
        /// There are two Download forms. This one also returns the response headers through
        /// returnHeaders, as the wrapped client provides them.
        /// </summary>
        public Stream Download<TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, out FastMultiMap<string, string> returnHeaders, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
        {
            AttachHeaders(headers);
            return client.Download<TRequestPayload>(path, queryString, headers, uploadObject, out returnHeaders, customTimeoutMilliSeconds);
        }
        public Stream Download<TRequestPayload>(string path, IEnumerable<KeyValuePair<string, object>> queryString, NameValueCollection headers, TRequestPayload uploadObject, int? customTimeoutMilliSeconds = null) where TRequestPayload : class
        {
            AttachHeaders(headers);
            return client.Download<TRequestPayload>(path, queryString, headers, uploadObject, customTimeoutMilliSeconds);
        }

        /// <summary>
        /// Called by every public overload right before the wrapped client is used. A null header
        /// collection is rejected by the assertion before anything is sent.
        /// </summary>
        private void AttachHeaders(NameValueCollection headers)
        {
            Assert.NotNull(headers, nameof(headers));

            // The lock keeps this copy consistent with the setters, which remove and re-add keys.
            // Without it, a request could pick up UserName without Password.
            lock (attachedHeaders)
            {
                // A caller that supplies its own MandantId keeps it, and the tenant id stored here
                // is then left out. The other stored headers are added only where the caller has
                // not used their key, so a caller's own ComputerName, UserName or Password wins.
                if (headers.AllKeys.Contains(AtriumHeaderKey.MandantId.ToString()))
                {
                    var withoutMandantHeader = attachedHeaders.Where(k => !headers.AllKeys.Contains(k.Item1));
                    headers.Add(withoutMandantHeader);
                    return;
                }
                // Where is lazy, so the stored headers are enumerated while headers.Add runs,
                // still inside the lock. For example, if the caller passes UserName=x and
                // ComputerName, MandantId, UserName and Password are stored, the caller ends with
                // UserName=x plus the other three stored headers.
                headers.Add(attachedHeaders.Where(h => !headers.AllKeys.Contains(h.Item1)));
            }
        }

        private void AddClientStatusChange()
        {
            // The null-forgiving operator only silences a nullable warning. The constructor has
            // already asserted that client is not null and assigned it before this call.
            client!.StatusChanged += (sender, e) => StatusChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// A logged-in state replaces both credentials. Any other state removes them, so later
        /// requests carry no UserName or Password unless the caller supplies them.
        /// </summary>
        public void SetLoginInformation(LoginInformation loginInformation)
        {
            Assert.NotNull(loginInformation, nameof(loginInformation));

            lock (attachedHeaders)
            {
                if (loginInformation.LoggedIn)
                {
                    attachedHeaders.Remove(AtriumHeaderKey.UserName.ToString());
                    attachedHeaders.Remove(AtriumHeaderKey.Password.ToString());
                    attachedHeaders.Add(AtriumHeaderKey.UserName.ToString(), loginInformation.EncodedUserName);
                    // The plain password is HTML-encoded, so a<b&c becomes a&lt;b&amp;c. The user
                    // name is taken as already encoded.
                    attachedHeaders.Add(AtriumHeaderKey.Password.ToString(), HttpUtility.HtmlEncode(loginInformation.SecurePassword.UnsecureString()));
                }
                else
                {
                    attachedHeaders.Remove(AtriumHeaderKey.UserName.ToString());
                    attachedHeaders.Remove(AtriumHeaderKey.Password.ToString());
                }
            }
        }
        /// <summary>
        /// All three assertions run even for a failed result, so a failed result must still carry
        /// an Account with a Mandant.
        /// </summary>
        public void SetAuthentiactionResult(AuthenticationResult result)
        {
            Assert.NotNull(result, nameof(result));
            Assert.NotNull(result.Account, "result.Account");
            Assert.NotNull(result.Account.Mandant, "result.Account.Mandant");
            lock (attachedHeaders)
            {
                if (result.AuthenticationSuccessful)
                {
                    attachedHeaders.Remove(AtriumHeaderKey.MandantId.ToString());

                    // The Id is formatted with the invariant culture so that the header text does
                    // not depend on the current culture settings.
                    attachedHeaders.Add(AtriumHeaderKey.MandantId.ToString(), result.Account.Mandant.Id.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    attachedHeaders.Remove(AtriumHeaderKey.MandantId.ToString());

                    // A failed result falls back to "0", the same tenant id that the constructor
                    // sets.
                    attachedHeaders.Add(AtriumHeaderKey.MandantId.ToString(), "0");
                }
            }
        }
    }
}
