namespace Atrium.Authentication
{
    /// <summary>
    ///     Provides the network credentials the HTTP handler signs in with; an empty <see cref="User" /> keeps the default credentials.
    /// </summary>
    public interface INetworkCredentialsProvider
    {
        /// <summary>
        ///     Gets the user name.
        /// </summary>
        string User { get; }

        /// <summary>
        ///     Gets the password.
        /// </summary>
        string Password { get; }

        /// <summary>
        ///     Gets the domain.
        /// </summary>
        string Domain { get; }
    }
}
