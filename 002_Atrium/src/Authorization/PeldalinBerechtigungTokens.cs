/*
 * Groups three permission key constants into two nested classes, with a view_ and write_ pair for
 * one screen.
 */
namespace Atrium.Authorization;

public static class PeldalinBerechtigungTokens
{
    public static class RegieCenter
    {
        public const string ViewRegieCenter = "view_RegieCenter";
        public const string WriteRegieCenter = "write_RegieCenter";
    }

    public static class ZeitErfassung
    {
        public const string ViewZeitErfassung = "view_ZeitErfassung";
    }
}
