namespace Atrium.Modules.WL.Dienstplan;

/// <summary>
/// State a duty is set to on log-in or log-out.
/// </summary>
public enum DienstStatus
{
    None,
}
