using System.IO;

using Eos.Collections;

namespace Atrium.Communication.Parser
{
    /// <summary>
    ///     An answer received from the Atrium server: its headers and its body.
    /// </summary>
    public sealed class ReceivedDataContext
    {
        /// <summary>
        ///     Gets the headers of the answer.
        /// </summary>
        public FastMultiMap<string, string> Headers { get; }

        /// <summary>
        ///     Gets the media type of the body, e.g. "application/xml"; empty when the answer names none.
        /// </summary>
        public string ContentType { get; }

        /// <summary>
        ///     Gets the length of the body in bytes; 0 when it is unknown.
        /// </summary>
        public long ContentLength { get; }

        /// <summary>
        ///     Gets the body.
        /// </summary>
        public Stream InputStream { get; }

        /// <inheritdoc cref="ReceivedDataContext" path="/summary" />
        public ReceivedDataContext(FastMultiMap<string, string> headers, string contentType, long contentLength, Stream inputStream)
        {
            Headers = headers;
            ContentType = contentType;
            ContentLength = contentLength;
            InputStream = inputStream;
        }
    }
}
