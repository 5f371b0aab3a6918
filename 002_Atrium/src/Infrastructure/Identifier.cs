/*
 * Minimal concrete IdentityObject whose constructor can set the id directly.
 */
using Eos.Domain;

namespace Atrium.Infrastructure
{
    public sealed class Identifier<TId> : IdentityObject<TId>
    {
        public Identifier()
        {
        }

        public Identifier(TId id)
        {
            Id = id;
        }
    }
}
