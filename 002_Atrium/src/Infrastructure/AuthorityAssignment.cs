/*
 * Pairs one authority value with one assignment value, both nullable, with no behaviour beyond get
 * and set.
 */
using Atrium.Modules.AccessControl;

namespace Atrium.Infrastructure
{
    public sealed class AuthorityAssignment<TAuthority, TAssignment>
        where TAuthority : IEquatable<TAuthority>
        where TAssignment : IEquatable<TAssignment>
    {
        public TAuthority? Authority { get; set; }

        public TAssignment? Assignment { get; set; }
    }
}
