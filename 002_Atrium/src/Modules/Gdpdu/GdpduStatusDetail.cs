namespace Atrium.Modules.Gdpdu
{
    /// <summary>
    /// Gibt an zu welchem Zeitpunkt und welcher Prüfung das Ergebnis zurückgegeben wurde.
    /// </summary>
    public sealed class GdpduStatusDetail
    {
        /// <summary>
        /// Ruft den Namen des Prüfers ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Name des Prüfers in einer Textdarstellung.
        /// </value>
        public string TaskName { get; set; }

        /// <summary>
        /// Ruft den Prozentualen Status der Prüfung ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Prozentuale Status der Prüfung.
        /// </value>
        public int TaskStatus { get; set; }
    }
}
