namespace Atrium.Modules.DatenBroadcaster
{
    /// <summary>
    /// Methoden, welche bei zeitlich gueltigen DBuris zur Pruefung der Gueltigkeit genutzt werden koennen
    /// </summary>
    public interface ITemporaryDatenBroadcasterEntity
    {
        /// <summary>
        /// Prueft, ob das Datenbankobjekt aktuell gueltig ist
        /// </summary>
        /// <returns>true, falls es gueltig ist</returns>
        bool IsValid();
    }
}
