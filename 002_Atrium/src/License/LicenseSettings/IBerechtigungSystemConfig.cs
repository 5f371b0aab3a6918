namespace Atrium.License.LicenseSettings
{
    /// <summary>
    /// Returns the permission tokens as pairs of token and UI group token (null without a group).
    /// </summary>
    public interface IBerechtigungSystemConfig
    {
        public (string berechtigungToken, string? uiGroupToken)[] GetConfig();
    }
}
