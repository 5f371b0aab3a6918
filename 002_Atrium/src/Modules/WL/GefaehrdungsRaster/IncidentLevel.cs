namespace Atrium.Modules.WL.GefaehrdungsRaster;

/// <summary>
/// Incident level ("Stufe 1" to "Stufe 4") of the hazard grid.
/// </summary>
public enum IncidentLevel
{
    LevelOne = 1,
    LevelTwo = 2,
    LevelThree = 3,
    LevelFour = 4,
}
