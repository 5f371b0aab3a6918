namespace Atrium.Modules.ClientUpdate
{
    /// <summary>
    /// Sent by the client when it asks the server whether there is a newer version for it.
    /// </summary>
    public sealed class ClientUpdateRequestContext
    {
        /// <summary>
        /// Die Versions ID welche an den Server gesendet wird welche der
        /// Client aktuell besitzt
        /// </summary>
        public string CurrentVersion { get; set; }

        /// <summary>
        /// Name of the client that sends the request.
        /// </summary>
        public string RequestClientName { get; set; }
    }
}
