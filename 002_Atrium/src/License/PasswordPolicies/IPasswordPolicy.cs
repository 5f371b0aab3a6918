/*
 * Checks a new password and its confirmation and returns validation results; account is optional
 * and defaults to null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Atrium.License.PasswordPolicies;

public interface IPasswordPolicy
{
    IEnumerable<ValidationResult> Validate(string newPassword, string newPasswordConfirmation, object account = null);
}
