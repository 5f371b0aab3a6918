/*
 * Verification outcome enum with explicit values: Success 0, SuccessButRehashNeeded 1 and Failed
 * 2.
 */
namespace Atrium.Infrastructure.PasswordManagement
{
    public enum PasswordVerificationResult
    {
        Success = 0,
        SuccessButRehashNeeded = 1,
        Failed = 2
    }
}
