/*
 * Holds one authority together with the list of assignments that belong to it, with no logic of
 * its own.
 */
using Atrium.Modules.AccessControl;

namespace Atrium.Infrastructure
{
    public sealed class AuthorityAssignmentContext<TAuthority, TAssignment>
        where TAuthority : IEquatable<TAuthority>
        where TAssignment : IEquatable<TAssignment>
    {
        public TAuthority? Authority { get; set; }

        public List<TAssignment> Assignments { get; set; }

        public AuthorityAssignmentContext()
        {
            // The list starts empty rather than null, so callers can add to it or enumerate it at
            // once.
            Assignments = new List<TAssignment>();
        }
    }
}
