using Atrium.Communication.Parser;

using System;
using System.Xml.Serialization;

namespace Atrium.Communication
{
    /// <summary>
    ///     Support of <b>application/xml</b>: reads the body, e.g. the <see cref="ServiceAnswer{TPayload}" /> envelope
    ///     "AtriumResponse", into the requested type with the <see cref="XmlSerializer" />.
    /// </summary>
    public sealed class ServiceAnswerXmlParser : IPayloadParser
    {
        /// <inheritdoc />
        public event EventHandler<ServiceParserStatusEventArgs>? StatusChanged;

        /// <inheritdoc />
        public string AllowedContentType => ContentTypes.ApplicationXml;

        /// <inheritdoc />
        public TPayload Parse<TPayload>(ReceivedDataContext context)
        {
            TPayload payload = (TPayload)new XmlSerializer(typeof(TPayload)).Deserialize(context.InputStream)!;
            // The body is read in one part.
            StatusChanged?.Invoke(this, new(1, 1));
            return payload;
        }
    }
}
