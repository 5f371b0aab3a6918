namespace Atrium.Communication.Standard.Connections
{
    /// <summary>
    /// Provides the thumbprints of the certificates that are trusted although the platform rejects them.
    /// </summary>
    public interface IThumbprintService
    {
        /// <summary>
        /// Gets the trusted thumbprints, as uppercase hex without separators.
        /// </summary>
        /// <returns>The thumbprints; null or empty when none are trusted.</returns>
        string[] GetThumbprints();
    }
}
