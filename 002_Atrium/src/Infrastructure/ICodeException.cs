/*
 * Contract for exceptions that expose an enum value identifying the error.
 */
namespace Atrium.Infrastructure
{
    public interface ICodeException
    {
        Enum ExceptionCode { get; }
    }
}
