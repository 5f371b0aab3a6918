/*
 * Enum of three SHA variants, each tagged by EnumCodeLongText with a short code and a long text.
 */
using Eos;

namespace Atrium.Infrastructure.PasswordManagement
{
    public enum PasswordHasherType
    {
        [EnumCodeLongText("s1", "SHA1")]
        SHA1,
        [EnumCodeLongText("s256", "SHA256")]
        SHA256,
        [EnumCodeLongText("s512", "SHA512")]
        SHA512
    }
}
