using System;
using System.Collections.Generic;
using System.Linq;
using Eos.Diagnostics;

namespace Atrium.License;

/// <summary>
/// <para>
/// Container for token containers which can exclude <see cref="string"/>-tokens
/// from another <c>LicenseTokenContainer</c>
/// </para>
/// <para>
/// <para>
/// Example:
/// </para>
/// <para>
/// In order to include only e.g. <c>Read and Certificate of Readqualification</c>
/// </para>
/// <b>and</b>
/// <para>
/// <c>only Edit and Certificate of Write Qualification</c>
/// </para>
/// <para>
/// use the following tokens:
/// </para>
/// <para></para>
/// <para>
/// RQ and FKRQ and WQ but WQ_OHFKWQ
/// </para>
/// <para>
/// and
/// </para>
/// <para>
/// FKWQ and WQ but RQ
/// </para>
/// <para>
/// and means that both policies must be fulfilled to allow access.
/// </para>
/// <para>
/// Thus, FKRQ, WQ, WQ_OHFKWQ and FKWQ would be necessary for the example given
/// in the beginning.
/// </para>
/// <para>
/// but means that this <see cref="LicenseTokenContainer"/> shall not contain a token.
/// </para>
/// </para>
/// </summary>
public sealed class LicenseTokenContainer
{
    /// <summary>
    /// Order and duplicates are kept as given.
    /// </summary>
    private readonly string[] tokens;

    /// <summary>
    /// The array is kept as passed, so later changes by the caller show up here.
    /// </summary>
    public LicenseTokenContainer(params string[] tokens)
    {
        Assert.NotNull(tokens, nameof(tokens));
        this.tokens = tokens;
    }

    /// <summary>
    /// Copied into a new array.
    /// </summary>
    public LicenseTokenContainer(IEnumerable<string> tokens)
    {
        Assert.NotNull(tokens, nameof(tokens));
        this.tokens = tokens.ToArray();
    }

    public LicenseTokenContainer But(params string[] excludedTokens)
    {
        Assert.NotNull(excludedTokens, nameof(excludedTokens));
        // Removes every occurrence of each excluded token (case-sensitive) and returns a new
        // container, e.g. {RQ, WQ, RQ}.But("RQ") gives {WQ}.
        return new LicenseTokenContainer(tokens.Where(t => !excludedTokens.Contains(t)));
    }

    public static implicit operator string[] (LicenseTokenContainer container)
    {
        // Returns a copy, so callers cannot change the container; a null container gives null.
        return container is null ? default : container.tokens.ToArray();
    }

    public static implicit operator List<string>(LicenseTokenContainer container)
    {
        // New list each time; a null container gives null.
        return container is null ? default : new List<string>(container.tokens);
    }

    public static implicit operator LicenseTokenContainer (string[] tokens)
    {
        // A null array becomes an empty container, not null.
        tokens ??= Array.Empty<string>();
        return new LicenseTokenContainer(tokens);
    }
}
