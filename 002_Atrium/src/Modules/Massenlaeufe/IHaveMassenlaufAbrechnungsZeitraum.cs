namespace Atrium.Modules.Massenlaeufe
{
    /// <summary>
    /// Schnittstelle zur Abbildung von Abhängigkeiten zwischen Masslauf-Abrechnungs-Zeitraum und Bezugs-Zeitraum
    /// </summary>
    public interface IHaveMassenlaufAbrechnungsZeitraum
    {
        /// <summary>
        /// Der Tag des Monats, an dem der Masslauf durchgeführt wird.
        /// </summary>
        int Stichtag { get; }

        /// <summary>
        /// Der Zeitraum für die Abrechnung von Buchungen.
        ///   Es ist der Zeitraum der zum Berechnen des Bearbeitungszeitraumes heranzuziehen ist.
        /// </summary>
        MassenlaufZeitraum AbrechnungsZeitraum { get; }

        /// <summary>
        /// Der Zeitraum für die Auswahl von Buchungen.
        ///   Zusammen mit AbrechnungsZeit wird der Bearbeitungszeitraum berechnet.
        ///   Es ist der Zeitraum, welcher vorzugsweise bearbeitet wird, falls es mehrere und sich überschneidende Zeiträume geben sollte.
        ///   Der Bearbeitungszeitraum beginnt immer am Ersten eines Monats!
        /// </summary>
        MassenlaufBezug BezugsZeitraum { get; }
    }
}
