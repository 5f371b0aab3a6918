/*
 * Contract that maps an array of (token, feature) string pairs to an array of Berechtigung.
 */
namespace Atrium.Infrastructure.Authorization
{
    public interface IBerechtigungService
    {
        Berechtigung[] GetBerechtigungen((string token, string feature)[] berechtigungConfig);
    }
}
