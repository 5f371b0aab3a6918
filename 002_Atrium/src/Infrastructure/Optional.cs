/*
 * Wraps a possibly null reference, so that an absent value can still be passed as a non-null
 * object.
 */
namespace Atrium.Infrastructure
{
    public sealed class Optional<T> where T : class
    {
        public T? OptionalObject { get; set; }

        public Optional()
        {
        }

        public Optional(T? optionalObject)
        {
            OptionalObject = optionalObject;
        }
    }
}
