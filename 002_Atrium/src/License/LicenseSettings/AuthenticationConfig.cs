/*
 * Authentication settings: the authentication type, the number of failed logins before an account
 * is locked, and two flags, plus a password policy.
 */
using Atrium.Infrastructure.Authentication;
using Atrium.License.PasswordPolicies;
using System.Xml.Serialization;

namespace Atrium.License.LicenseSettings
{
    public sealed class AuthenticationConfig
    {
        public AuthenticationType AuthenticationType { get; set; }
        
        public int SperreBenutzerNachAnzahlFalscheAnmeldungen { get; set; }

        public bool CheckApiBerechtigung { get; set; }

        public bool MTZuVUZuweisen { get; set; }

        /// <summary>
        /// XmlIgnore keeps the policy out of serialized data, so after deserialization it holds the
        /// DefaultPasswordPolicy from this initializer unless code sets another.
        /// </summary>
        [XmlIgnore]
        public IPasswordPolicy PasswordPolicy { get; set; } = new DefaultPasswordPolicy();
    }
}
