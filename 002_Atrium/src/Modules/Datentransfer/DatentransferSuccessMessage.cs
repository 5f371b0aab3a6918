using Atrium.Infrastructure.Database.UnitOfWork;

namespace Atrium.Modules.Datentransfer
{
    public sealed class DatentransferSuccessMessage
    {
        public Mandant Mandant { get; set; }

        public IAtriumSessionContext AtriumSessionContext { get; set; }

        public DatentransferSuccessMessage(Mandant mandant, IAtriumSessionContext atriumSessionContext)
        {
            Mandant = mandant;
            AtriumSessionContext = atriumSessionContext;
        }
    }
}
