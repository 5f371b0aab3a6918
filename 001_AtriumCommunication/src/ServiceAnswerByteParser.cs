/*
 * Turns a received response body into a payload. If Stream is requested, the input stream itself
 * is returned whatever the content type. For other payload types, an application/octet-stream body
 * is read fully into a byte array, with a StatusChanged event after each chunk. Any other content
 * type throws ParserNotSupportedException.
 */
using Atrium.Communication.Parser;

using Eos.Diagnostics;

using System;
using System.IO;

namespace Atrium.Communication
{
    /// <summary>
    ///     Support of <see cref="Stream" /> and <b>application/octet-stream</b>.
    ///     Reads the data into a <see cref="ServiceAnswer{TPayload}" />.
    /// </summary>
    public sealed class ServiceAnswerByteParser : IPayloadParser
    {
        /// <summary>
        ///     Throws the StatusChanged event.
        /// </summary>
        public event EventHandler<ServiceParserStatusEventArgs>? StatusChanged;

        public string AllowedContentType => ContentTypes.ApplicationStream;

        public TPayload Parse<TPayload>(ReceivedDataContext context)
        {
            ServiceAnswer<TPayload>? serviceAnswer = null;

            // Wrapper and PayloadType are read only to be quoted in the exception message.
            context.Headers.TryGetFirst("Wrapper", out string wrapper, null!);
            context.Headers.TryGetFirst("PayloadType", out string payloadType, string.Empty);

            if (typeof(TPayload) == typeof(Stream))
            {
                // The stream is neither read nor copied, so the caller consumes
                // context.InputStream directly.
                serviceAnswer = new((TPayload)(object)context.InputStream);
            }
            else if (string.Equals(context.ContentType, AllowedContentType, StringComparison.OrdinalIgnoreCase))
            {
                const long chunkSize = 16384;
                byte[] chunk = new byte[chunkSize];

                using (MemoryStream ms = new())
                {
                    // Uses integer division, so a 40000-byte body gives 2, while reading it in
                    // full chunks takes three passes and part ends at 3.
                    long overallParts = context.ContentLength / chunkSize;
                    int part = 0;
                    int readBytes;

                    while ((readBytes = context.InputStream.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        part++;
                        ms.Write(chunk, 0, readBytes);
                        SetStatus(part, Convert.ToInt32(overallParts));
                    }

                    // The cast goes through object, so a TPayload that byte[] does not convert to
                    // throws InvalidCastException here.
                    serviceAnswer = new((TPayload)(object)ms.ToArray());
                }
            }
            else
            {
                throw new ParserNotSupportedException(
                    $"The Service returned with wrong Content. Content-Type={context.ContentType}; Wrapper-Type={wrapper}; Payload-Type={payloadType}; . Content-Type must be application/octet-stream");
            }


            return serviceAnswer.Payload;
        }

        void SetStatus(int part, int overallParts)
        {
            // The arguments go in the order total parts first, then current part.
            StatusChanged?.Invoke(this, new(overallParts, part));
        }
    }
}
