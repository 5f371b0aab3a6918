/*
 * Extends IDatenBroadcasterEntity with a check of whether an entity belongs to a given user id.
 */
namespace Atrium.Modules.DatenBroadcaster
{
    public interface IUserSpecificDatenBroadcasterEntity : IDatenBroadcasterEntity
    {
        bool IsForUser(int userId);
    }
}
