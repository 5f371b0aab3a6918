/*
 * Pairs a Mandant with a database session context. The constructor stores both exactly as given,
 * without null checks.
 */
using Atrium.Infrastructure.Database.UnitOfWork;

namespace Atrium.Modules.Datentransfer
{
    public sealed class DatentransferSuccessMessage
    {
        public Mandant Mandant { get; set; }

        public IDatabaseSessionContext AtriumSessionContext { get; set; }

        public DatentransferSuccessMessage(Mandant mandant, IDatabaseSessionContext atriumSessionContext)
        {
            Mandant = mandant;
            AtriumSessionContext = atriumSessionContext;
        }
    }
}
