using System;

namespace Atrium.Communication.Parser
{
    /// <summary>
    ///     Progress of reading an answer: <see cref="Part" /> of <see cref="OverallParts" /> parts are read.
    /// </summary>
    public sealed class ServiceParserStatusEventArgs : EventArgs
    {
        /// <summary>
        ///     Gets the estimated number of parts; 0 when the length is unknown.
        /// </summary>
        public int OverallParts { get; }

        /// <summary>
        ///     Gets the number of parts read so far.
        /// </summary>
        public int Part { get; }

        /// <inheritdoc cref="ServiceParserStatusEventArgs" path="/summary" />
        public ServiceParserStatusEventArgs(int overallParts, int part)
        {
            OverallParts = overallParts;
            Part = part;
        }
    }
}
