/*
 * Exposes the machine, IP address and account behind a database session; AccountId alone is
 * nullable.
 */
using Atrium.Modules.AccessControl;

namespace Atrium.Infrastructure.Database.UnitOfWork;

public interface IDatabaseSessionContext
{
    string ComputerName { get; }

    string IpAddress { get; }

    int AccountMandantId { get; }

    string AccountName { get; }

    int? AccountId { get; }

    Account Account { get; }
}
