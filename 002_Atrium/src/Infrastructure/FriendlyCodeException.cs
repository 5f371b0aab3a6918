/*
 * A friendly exception that also carries an enum code, exposed through ICodeException so handlers
 * can branch on the code rather than the message text.
 */
namespace Atrium.Infrastructure
{
    public class FriendlyCodeException : Eos.FriendlyException, ICodeException
    {
        public Enum ExceptionCode { get; }

        public FriendlyCodeException(Enum ExceptionCode) : base()
        {
            this.ExceptionCode = ExceptionCode;
        }

        public FriendlyCodeException(Enum ExceptionCode, string friendlyMessage) : base(friendlyMessage)
        {
            this.ExceptionCode = ExceptionCode;
        }

        private FriendlyCodeException()
        {
            this.ExceptionCode = null!;
        }
    }
}
