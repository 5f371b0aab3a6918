/*
 * Carries two separate lists of identifiable master-data records, authorities and assignments,
 * each with its own id type; the class does no lookup or linking between them.
 */
using Atrium.Infrastructure.DynamicGrid;
using Eos.Domain;

namespace Atrium.Infrastructure
{
    public sealed class AuthorityAssignmentStammdaten<TAuthority, TAssignment, TAuthorityId, TAssignmentId>
        where TAuthority : class, IIdentifyable<TAuthorityId>
        where TAssignment : class, IIdentifyable<TAssignmentId>
        where TAuthorityId : IEquatable<TAuthorityId>
        where TAssignmentId : IEquatable<TAssignmentId>
    {
        public List<TAuthority> Authorities { get; set; }

        public List<TAssignment> Assignments { get; set; }

        public AuthorityAssignmentStammdaten()
        {
            // Both lists start empty rather than null, so a new instance can be filled or
            // enumerated without a null check.
            Authorities = new List<TAuthority>();
            Assignments = new List<TAssignment>();
        }
    }
}
