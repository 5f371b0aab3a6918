/*
 * Compares user groups by Id alone and hashes that Id, so groups with the same Id count as equal
 * whatever their other fields; null arguments fail the assertions instead of comparing.
 */
using Eos.Diagnostics;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// Provides method to work with <see cref="BenutzerGruppe"/>.
/// </summary>
public sealed class BenutzerGruppeEqualityComparer : IEqualityComparer<BenutzerGruppe>
{
    /// <inheritdoc />
    public bool Equals(BenutzerGruppe? x, BenutzerGruppe? y)
    {
#pragma warning disable S3236 // Caller information arguments should not be provided explicitly
        Assert.NotNull(x, nameof(x));
        Assert.NotNull(y, nameof(y));
#pragma warning restore S3236 // Caller information arguments should not be provided explicitly
        return x.Id == y.Id;
    }

    /// <inheritdoc />
    public int GetHashCode([DisallowNull] BenutzerGruppe obj)
    {
        Assert.NotNull(obj, nameof(obj));
        // Hashing only the Id keeps the hash consistent with Equals.
        return obj.Id.GetHashCode();
    }
}
