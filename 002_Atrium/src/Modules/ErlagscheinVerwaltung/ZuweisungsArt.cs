namespace Atrium.Modules.ErlagscheinVerwaltung
{
    /// <summary>
    /// Art des Vetrags der einem Mitarbeiter zugewiesen wird.
    /// </summary>
    public enum ZuweisungsArt
    {
        /// <summary>
        /// Says whether an Erlagschein or a replacement ticket is assigned.
        /// </summary>
        Erlagschein,
        Ersatzfahrschein
    }
}
