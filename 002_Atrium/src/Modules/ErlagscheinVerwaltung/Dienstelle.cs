/*
 * Gives Dienstelle reference identity: two instances are equal only when they are the same object,
 * whatever codes or texts they hold.
 */
using System;
using System.Runtime.CompilerServices;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
    /// <summary>
    /// Die Dienststellen Klasse
    /// </summary>
    public sealed class Dienstelle : CodeLongTextEntity<Int32>
    {
        /// <inheritdoc />
        public override Boolean Equals(Object obj)
        {
            return ReferenceEquals(this, obj);
        }

        /// <inheritdoc />
        public override Int32 GetHashCode()
        {
            // Uses the object-identity hash, ignoring any overridden GetHashCode, so it stays
            // consistent with the reference check in Equals.
            return RuntimeHelpers.GetHashCode(this);
        }
    }
}
