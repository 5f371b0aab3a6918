/*
 * Describes who opened a database session and from where: computer name, IP address, account
 * mandant, account name and an optional account id. MessagePack keys 0 to 4 fix the serialized
 * layout. The Account view is rebuilt from these fields and is left out of both MessagePack and
 * XML.
 */
using MessagePack;
using System.Text;
using System.Xml.Serialization;

namespace Atrium.Infrastructure.Database.UnitOfWork
{
    [MessagePackObject]
    public sealed class DatabaseSessionContext : IDatabaseSessionContext
    {
        [Key(0)]
        public string ComputerName { get; set; }

        [Key(1)]
        public string IpAddress { get; set; }

        [Key(2)]
        public int AccountMandantId { get; set; }

        [Key(3)]
        public string AccountName { get; set; }

        /// <summary>
        /// A null id means the session has no account, and Account then returns null.
        /// </summary>
        [Key(4)]
        public int? AccountId { get; set; }

        [IgnoreMember]
        [XmlIgnore]
        public Modules.AccessControl.Account? Account
        {
            // Builds a new Account on every read, so changes made to the returned object are not
            // kept and two reads give different instances.
            get
            {
                if (AccountId.HasValue == false)
                {
                    return null;
                }

                return new Modules.AccessControl.Account()
                {
                    AccountName = AccountName,
                    Mandant = new Mandant()
                    {
                        Id = AccountMandantId
                    },
                    Id = AccountId.Value
                };
            }


        }


        public DatabaseSessionContext()
        {
        }

        public DatabaseSessionContext(string computerName, string ipAddress, int accountMandantId, string accountName, int? accountId = null)
        {
            ComputerName = computerName;
            IpAddress = ipAddress;
            AccountMandantId = accountMandantId;
            AccountName = accountName;
            AccountId = accountId;
        }

        /// <summary>
        /// Example: AccountName "admin" and ComputerName "WS01" give "admin (WS01)"; with an empty
        /// or null computer name the result is only "admin".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(AccountName);

            if (!string.IsNullOrEmpty(ComputerName))
            {
                sb.Append(" (");
                sb.Append(ComputerName);
                sb.Append(')');
            }

            return sb.ToString();
        }
    }
}
