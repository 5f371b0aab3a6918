namespace Atrium.Modules.BenutzerMandant
{
    /// <summary>
    /// Enthält die zugeordneten benutzerdefinierten Gruppen
    /// </summary>
    public sealed class Gruppen
    {
        /// <summary>
        /// Gruppe Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        public string Bezeichnung { get; set; }
    }
}
