namespace Atrium.Modules.WL.GefaehrdungsRaster;

/// <summary>
/// Six-hour block of the day of the hazard grid (hour / 6).
/// </summary>
public enum TimeFrame
{
    From0To6 = 0,
    From6To12 = 1,
    From12To18 = 2,
    From18To24 = 3,
}
