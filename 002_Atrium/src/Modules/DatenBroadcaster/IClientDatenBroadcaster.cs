namespace Atrium.Modules.DatenBroadcaster
{
    /// <summary>
    /// Stellt dem Client-Projekt das Abonnementsystem des Datenbroadcasters zur Verfügung
    /// </summary>
    public interface IClientDatenBroadcaster
    {
        /// <summary>
        /// Abonniert das Empfangen von Aktualisierungen der Datenbank
        /// </summary>
        /// <param name="subscriber">Zu informierende Klasse im Client</param>
        void Subscribe(object subscriber);

        /// <summary>
        /// Meldet ein existierendes Abonnement im Datenbroadcaster ab
        /// </summary>
        /// <param name="subscriber">Bereits abonnierte Klasse im Client</param>
        /// <example>
        /// <![CDATA[
        ///     ~MyClass()
        ///     {
        ///         _DatenBroadcaster.Unsubscribe(this);
        ///     }
        /// ]]>
        /// </example>
        void Unsubscribe(object subscriber);
    }
}
