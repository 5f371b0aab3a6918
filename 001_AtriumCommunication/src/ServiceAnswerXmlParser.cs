using Atrium.Communication.Parser;

using System;
using System.Xml.Serialization;
using Eos.Storage;

namespace Atrium.Communication
{
    /// <summary>
    ///     Support of <b>application/xml</b>: reads the body, e.g. the <see cref="ServiceAnswer{TPayload}" /> envelope
    ///     "AtriumResponse", into the requested type with the <see cref="XmlSerializer" /> of <see cref="XmlSerializerInstanceHolder" />,
    ///     which knows the extra types registered for it.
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
            TPayload payload = (TPayload)XmlSerializerInstanceHolder.Get(typeof(TPayload)).Deserialize(context.InputStream)!;
            // The body is read in one part.
            StatusChanged?.Invoke(this, new(1, 1));
            return payload;
        }
    }
}
