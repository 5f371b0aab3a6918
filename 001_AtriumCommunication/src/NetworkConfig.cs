using Eos;

using System;
using System.Net.Sockets;

namespace Atrium.Communication
{
    /// <summary>
    ///     Instance of <see cref="INetworkConfig" /> to store the network configuration.
    /// </summary>
    public sealed class NetworkConfig : INetworkConfig, ICloneable<INetworkConfig>, ICloneable
    {
        /// <inheritdoc />
        public Uri Url { get; }
        /// <inheritdoc />
        public int TimeoutMilliSeconds { get; }


        /// <inheritdoc cref="NetworkConfig" path="/summary" />
        /// <param name="url"> See <see cref="Url" />. </param>
        /// <param name="timeoutMilliSeconds"> See <see cref="TimeoutMilliSeconds" />. </param>
        public NetworkConfig(Uri url, int timeoutMilliSeconds)
        {
            // Both values are stored as given; the instance is immutable afterwards, so Clone can
            // copy them safely.
            Url = url;
            TimeoutMilliSeconds = timeoutMilliSeconds;
        }

        /// <inheritdoc />
        public INetworkConfig Clone()
        {
            // The Uri instance is shared, not copied; Uri is immutable, so the clone cannot be
            // changed through it.
            return new NetworkConfig(Url, TimeoutMilliSeconds);
        }

        /// <inheritdoc />
        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
