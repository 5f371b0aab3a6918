/*
 * Login settings holding a single flag, UseExit, which starts false.
 */
namespace Atrium.Infrastructure.License.LicenseSettings
{
    public sealed class LoginSettings
    {
        public bool UseExit { get; set; }
    }
}
