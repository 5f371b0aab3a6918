namespace Atrium.Modules.ErlagscheinVerwaltung
{
    /// <summary>
    /// Die Ausbuchung von Erlagscheinen.
    /// </summary>
    public sealed class ErlagscheinAusbuchung : Ausbuchung
    {
    }
}
