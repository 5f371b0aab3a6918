namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Rumpfinformationen für Selektionen
    /// </summary>
    public sealed class AtrBuchungsKreisSelection : Atrium.CodeLongTextEntity<int>
    {
    }
}
