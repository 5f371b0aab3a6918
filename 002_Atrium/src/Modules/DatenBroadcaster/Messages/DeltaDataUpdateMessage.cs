namespace Atrium.Modules.DatenBroadcaster.Messages
{
    /// <summary>
    /// Diese Message wird gesendet, wenn die BT-Anwendung eine Topic Inkrementelle Aktualisierungen
    /// Empfängt.
    /// </summary>
    public class DeltaDataUpdateMessage<T>
    {
        /// <summary>
        /// Die zu entfernenden Daten
        /// </summary>
        public T DeletedEntries { get; set; }

        /// <summary>
        /// Eine Sammlung mit hinzugefügten oder bearbeiteten Daten
        /// </summary>
        public T AddedOrChangedEntries { get; set; }

        /// <summary>
        /// Parameterless constructor, so the message can be built through its setters, with both
        /// collections starting as null.
        /// </summary>
        public DeltaDataUpdateMessage()
        {
        }
    }
}
