/*
 * Turns the configured permission tokens into pairs of a token and an optional UI group, read
 * either from a flat list or from a map of groups.
 */
using Eos.Collections;

namespace Atrium.License.LicenseSettings
{
    public sealed class BerechtigungSystemConfig : IBerechtigungSystemConfig
    {
        public string[]? BerechtigungTokens { get; set; }

        public IDictionary<string, string[]>? BerechtigungTokensForUIGroup { get; set; }

        /// <summary>
        /// If the group map is null or empty, the flat list is returned with a null group for each
        /// token. Otherwise only the map is used and the flat list is ignored. Example: {"G": ["a",
        /// "b"]} gives (a, G) and (b, G).
        /// </summary>
        public (string berechtigungToken, string? uiGroupToken)[] GetConfig()
        {
            if (BerechtigungTokensForUIGroup.IsNullOrEmpty())
            {
                return BerechtigungTokens!.Select(berechtigungToken => (berechtigungToken, (string?)null)).ToArray();
            }
            else
            {
                return BerechtigungTokensForUIGroup!
                    .SelectMany(uigroup => uigroup.Value.Select(berechtigungToken => (berechtigungToken, (string?)uigroup.Key)))
                    .ToArray();
            }
        }
    }
}
