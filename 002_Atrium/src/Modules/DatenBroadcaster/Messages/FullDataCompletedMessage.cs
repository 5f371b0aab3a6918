namespace Atrium.Modules.DatenBroadcaster.Messages
{
    /// <summary>
    /// Message wird nach Absenden eines Full-Data-Response an den Client geschickt
    /// </summary>
    public class FullDataCompletedMessage
    {
    }
}
