// Stand-in for Eos.Domain.IdentityObject<T> of the maker's Eos framework: a thing that is its id (equal ids, equal objects).
namespace Eos.Domain;

public abstract class IdentityObject<TId> : IIdentifyable<TId>, IEquatable<IdentityObject<TId>>
{
    public TId Id { get; set; }

    public bool Equals(IdentityObject<TId> other) =>
        other is not null && other.GetType() == GetType() && EqualityComparer<TId>.Default.Equals(Id, other.Id);

    public override bool Equals(object obj) => Equals(obj as IdentityObject<TId>);

    public override int GetHashCode() => Id is null ? 0 : Id.GetHashCode();
}
