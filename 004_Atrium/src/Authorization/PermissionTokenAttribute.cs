using System;
using Eos;
using Eos.Diagnostics;

namespace Atrium.Authorization
{
  /// <summary>
  /// Attribute to secure TokenClass methods with a permission token attribute.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
  public sealed class PermissionTokenAttribute : Attribute
  {
    public string Token { get; }

    public PermissionTokenAttribute(string token)
    {
      // Null is rejected but an empty string passes, so Token can be empty.
      Assert.NotNull(token, nameof(token));

      Token = token;
    }

    /// <summary>
    /// Gets the token of a generic permissionObject.
    /// </summary>
    /// <param name="permissionObject">The permission object.</param>
    /// <returns>
    /// Token of type string if the attribute is present - otherwise null
    /// </returns>
    public static string? GetTokenOf(object permissionObject)
    {
      Assert.NotNull(permissionObject, nameof(permissionObject));

      // Reads only the attribute on the runtime type of the object, not on its methods.
      var attribute = permissionObject.GetType().GetAttribute<PermissionTokenAttribute>(false);
      // Null when that type carries no such attribute.
      return attribute?.Token;
    }
  }
}
