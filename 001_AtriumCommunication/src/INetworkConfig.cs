using System;

namespace Atrium.Communication
{
    /// <summary>
    ///     The network configuration of an <see cref="IAtriumClient" />: where the Atrium server is and how long a request may take.
    /// </summary>
    public interface INetworkConfig
    {
        /// <summary>
        ///     Gets the base address of the Atrium server; request paths are resolved below it.
        /// </summary>
        Uri Url { get; }

        /// <summary>
        ///     Gets the timeout of a request in milliseconds, unless the request names its own.
        /// </summary>
        int TimeoutMilliSeconds { get; }
    }
}
