/*
 * Holds two consecutive integer format codes, one for password data and one for hash settings.
 */
namespace Atrium.Infrastructure.PasswordManagement.PasswordDataSerializers
{
    public static class PasswordDataSerializerFormat
    {
        public const int PasswordData = 1001337;
        public const int PasswordHashSetting = 1001338;
    }
}
