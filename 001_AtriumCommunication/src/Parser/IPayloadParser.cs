using System;

namespace Atrium.Communication.Parser
{
    /// <summary>
    ///     Reads the payload of a received answer of one content type.
    /// </summary>
    public interface IPayloadParser
    {
        /// <summary>
        ///     Reports the progress of reading.
        /// </summary>
        event EventHandler<ServiceParserStatusEventArgs> StatusChanged;

        /// <summary>
        ///     Gets the Content-Type this parser reads.
        /// </summary>
        string AllowedContentType { get; }

        /// <summary>
        ///     Reads the payload of the received answer.
        /// </summary>
        /// <typeparam name="TPayload"> The type of the payload. </typeparam>
        /// <param name="context"> The received answer. </param>
        /// <returns> The payload. </returns>
        TPayload Parse<TPayload>(ReceivedDataContext context);
    }
}
