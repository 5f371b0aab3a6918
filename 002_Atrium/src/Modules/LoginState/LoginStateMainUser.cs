namespace Atrium.Modules.LoginState
{
    /// <summary>
    /// NotLoggedIn is 0, so a default value means not logged in.
    /// </summary>
    public enum LoginStateMainUser
    {
        /// <summary>
        /// Der Benutzer ist nicht angemeldet
        /// </summary>
        NotLoggedIn = 0,

        /// <summary>
        /// Der Benutzer ist nur temporär angemeldet
        /// </summary>
        LoggedIn,

        /// <summary>
        /// Der Benutzer ist als Main-User angemeldet
        /// </summary>
        LoggedInMainUser,
    }
}
