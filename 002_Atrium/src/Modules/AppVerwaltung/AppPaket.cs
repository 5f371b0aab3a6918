using Eos.Domain.Annotations;

namespace Atrium.Modules.AppVerwaltung;

/// <summary>
/// Repräsentiert ein Android-Paket (APK).
/// </summary>
public sealed class AppPaket
{
    /// <summary>
    /// Ruft die Metadaten des Pakets ab oder legt diese fest.
    /// </summary>
    /// <value>
    /// Die Metadaten des Pakets.
    /// </value>
    [LocalizedRequired]
    public AppMetadata Meta { get; set; }


    /// <summary>
    /// Ruft die Rohdaten der Datei ab oder legt diese fest.
    /// </summary>
    /// <value>Die Rohdaten der Datei.</value>
    [LocalizedRequired]
    public byte[] FileData { get; set; }


    /// <summary>
    /// Formatiert die Instanz zu einem gut lesbaren Format.
    /// </summary>
    /// <returns>
    /// Gibt die formatierte Zeichenfolge zurück.
    /// </returns>
    public override string ToString()
    {
        // Returns null when Meta is not set, rather than throwing.
        return Meta?.ToString();
    }

}
