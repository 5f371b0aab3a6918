/*
 * Compares accounts by Id alone, unlike Account's field-by-field Equals, so two differing
 * snapshots of one account count as the same. Null arguments go to Assert.NotNull and are not
 * treated as values.
 */
using System.Collections.Generic;
using Eos.Diagnostics;

namespace Atrium.Modules.AccessControl
{
    /// <summary>
    /// Vergleicht Konten (<see cref="Account"/>) anhand ihrer Id.
    /// </summary>
    public sealed class AccountEqualityComparer : IEqualityComparer<Account>
    {
        public bool Equals(Account x, Account y)
        {
            Assert.NotNull(x, nameof(x));
            Assert.NotNull(y, nameof(y));

            return x.Id == y.Id;
        }


        public int GetHashCode(Account obj)
        {
            Assert.NotNull(obj, nameof(obj));

            return obj.Id.GetHashCode();
        }
    }
}
