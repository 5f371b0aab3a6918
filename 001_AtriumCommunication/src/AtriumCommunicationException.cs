using System;

namespace Atrium.Communication
{
    /// <summary>
    ///     Throws when the Atrium server cannot be reached, or does not answer in time.
    /// </summary>
    public sealed class AtriumCommunicationException : Exception
    {
        /// <inheritdoc cref="AtriumCommunicationException" />
        public AtriumCommunicationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
