namespace Atrium.License.LicenseSettings
{
    /// <summary>
    /// Returns permission rules as pairs of section name and rule.
    /// </summary>
    public interface IBerechtigungSystemConfig
    {
        public (string SectionName, string Rule)[] GetConfig();
    }
}
