using System;
using System.Collections.Generic;
using System.Linq;
using Eos.Diagnostics;
using Atrium.Infrastructure.Configuration;

namespace Atrium.License;

/// <summary>
/// Attribute to restrict usability in non-Standard versions to class methods.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class LicenseTokenAttribute : Attribute
{
    /// <summary>
    /// Project-name constructors store upper-case names; the string constructor stores tokens as
    /// given.
    /// </summary>
    public IEnumerable<string> Tokens { get; }

    /// <summary>
    /// Are Permissions able to overrule the behaviour of LicenseTokens on StartUp.
    /// 
    /// Default value is true
    /// => Current behaviour.
    ///
    /// When set to false, features with this attribute will NOT be resolved 
    /// during the dependency injection and an exception will be thrown.
    /// </summary>
    public bool AllowExclusionOnStartUp { get; set; } = true;

    /// <summary>
    /// The enum name is upper-cased, e.g. a member Foo becomes "FOO".
    /// </summary>
    public LicenseTokenAttribute(ProjectName projectName)
        : this(new[] { ConvertProjectNameToString(projectName) })
    {
    }

    /// <summary>
    /// An empty array fails the length check in the string constructor.
    /// </summary>
    public LicenseTokenAttribute(params ProjectName[] projectNames)
        : this(projectNames.Select(ConvertProjectNameToString).ToArray())
    {
    }

    /// <summary>
    /// At least one token is required; tokens are not upper-cased here, so a lower-case token never
    /// matches IsForProject.
    /// </summary>
    public LicenseTokenAttribute(params string[] tokens)
    {
        Assert.NotNull(tokens, nameof(tokens));
        Assert.That(tokens.Length >= 1, "tokens.Length must be greater or equal to 1.");

        Tokens = tokens;
    }

    /// <summary>
    /// Determines whether the specified projectName is for the project.
    /// </summary>
    /// <param name="projectName">The projectName.</param>
    /// <returns>
    ///   <c>true</c> if the specified projectName is for project; otherwise, <c>false</c>.
    /// </returns>
    public bool IsForProject(ProjectName projectName) =>
        Tokens.Contains(ConvertProjectNameToString(projectName));

    /// <summary>
    /// Invariant casing keeps the result independent of the current culture.
    /// </summary>
    private static string ConvertProjectNameToString(ProjectName projectName) => projectName.ToString().ToUpperInvariant();
}
