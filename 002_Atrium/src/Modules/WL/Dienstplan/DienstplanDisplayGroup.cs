namespace Atrium.Modules.WL.Dienstplan;

/// <summary>
/// Group of duties the duty plan's main screen shows.
/// </summary>
public enum DienstplanDisplayGroup
{
    None,
}
