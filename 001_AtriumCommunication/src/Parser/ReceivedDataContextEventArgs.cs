using System;

namespace Atrium.Communication.Parser
{
    /// <summary>
    ///     Arguments of <see cref="IAtriumClient.DataReceived" />: the answer that has been read.
    /// </summary>
    public sealed class ReceivedDataContextEventArgs : EventArgs
    {
        /// <summary>
        ///     Gets the answer that has been read.
        /// </summary>
        public ReceivedDataContext Context { get; }

        /// <inheritdoc cref="ReceivedDataContextEventArgs" path="/summary" />
        public ReceivedDataContextEventArgs(ReceivedDataContext context)
        {
            Context = context;
        }
    }
}
