/*
 * Holds two permission key constants, one use_ and one create_.
 */
namespace Atrium.Authorization;

public static class ElvinexBerechtigungTokens
{
    public const string TesAllowed = "use_tes";
    public const string CreateTesUser = "create_tesUser";
}
