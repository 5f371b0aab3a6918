using Eos.Diagnostics;

using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Web;

namespace Atrium.Communication
{
    /// <summary>
    ///     Stores user credentials, application access restrictions, etc <br />
    ///     and is responsible for the storage of this information.
    /// </summary>
    public sealed class LoginInformation
    {
        readonly bool loggedIn;

        /// <summary>
        ///     Gets the UserName to use during login.
        /// </summary>
        public string UserName { get; }

        /// <summary>
        ///     Gets the UserName to use during login encoded with <see cref="HttpUtility" />.
        /// </summary>
        public string EncodedUserName { get; }

        /// <summary>
        ///     Gets the Password to use during login.
        /// </summary>
        public SecureString? SecurePassword { get; }

        /// <summary>
        ///     Gets a value indicating whether the user has been successfully logged in, it is not same as <see cref="IAuthenticationHandler.IsAuthenticated" />.
        /// </summary>
        [MemberNotNullWhen(true, nameof(SecurePassword))]
        public bool LoggedIn => loggedIn;

        /// <inheritdoc cref="LoginInformation" path="/summary" />
        /// <param name="userName"> See <see cref="UserName" />. </param>
        /// <param name="securePassword"> See <see cref="SecurePassword" />. </param>
        /// <param name="loggedIn"> See <see cref="LoggedIn" />. </param>
        public LoginInformation(string userName, SecureString? securePassword, bool loggedIn)
        {
            // A logged-in state requires a password; this backs the MemberNotNullWhen contract on
            // LoggedIn.
            if (loggedIn)
                Assert.NotNull(securePassword, nameof(securePassword));

            UserName = userName;
            SecurePassword = securePassword;
            this.loggedIn = loggedIn;

            // Empty or null names give an empty string. Other names are HTML-encoded, not
            // URL-encoded, e.g. "a&b" becomes "a&amp;b".
            EncodedUserName = string.IsNullOrEmpty(userName) ? string.Empty : HttpUtility.HtmlEncode(userName);
        }

        /// <inheritdoc cref="LoginInformation" />
        public static LoginInformation CreateLoggedOut()
        {
            // Logged out means an empty name and no password, which the constructor allows because
            // loggedIn is false.
            return new LoginInformation(string.Empty, null, false);
        }
    }
}
