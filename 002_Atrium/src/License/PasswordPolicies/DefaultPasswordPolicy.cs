/*
 * Checks a new password for two rules, a matching confirmation and a minimum length of 6, and
 * yields one result for each rule it fails. The helpers are protected and static, so subclasses
 * can combine them with further rules, including the maximum-length check that Validate itself
 * does not apply.
 */
using System.ComponentModel.DataAnnotations;

namespace Atrium.License.PasswordPolicies
{
    public class DefaultPasswordPolicy : IPasswordPolicy
    {
        public const int MinimumPasswordLength = 6;

        /// <summary>
        /// This is a lazy iterator, so no check runs until the result is enumerated. Null inputs
        /// count as empty, so null and null pass the confirmation check but fail the length check.
        /// Example: "abc" and "abd" yield two results, while "abcdef" and "abcdef" yield none.
        /// </summary>
        public virtual IEnumerable<ValidationResult> Validate(string? newPassword, string? newPasswordConfirmation, object? account = null)
        {
            newPassword ??= string.Empty;
            newPasswordConfirmation ??= string.Empty;

            var validationResult = ValidatePasswordConfirmation(newPassword, newPasswordConfirmation);
            // ValidationResult.Success is null, so this branch is reached only with a real result;
            // the assertion states that non-null value for the yield.
            if (validationResult != ValidationResult.Success)
            {
                Eos.Diagnostics.Assert.NotNull(validationResult, nameof(validationResult));
                yield return validationResult;
            }

            validationResult = ValidateLength(newPassword, MinimumPasswordLength);
            if (validationResult != ValidationResult.Success)
            {
                Eos.Diagnostics.Assert.NotNull(validationResult, nameof(validationResult));
                yield return validationResult;
            }
        }

        /// <summary>
        /// The comparison is ordinal, so it is case-sensitive and culture-independent.
        /// </summary>
        protected static ValidationResult ValidatePasswordConfirmation(string password, string passwordConfirmation)
        {
            if (!string.Equals(password, passwordConfirmation, StringComparison.Ordinal))
                return new ValidationResult("Die Eingabe im Feld \"Neues Passwort bestätigen\" stimmt nicht mit der Eingabe im Feld \"Neues Passwort\" überein.");

            return ValidationResult.Success;
        }

        /// <summary>
        /// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        /// counts as 2.
        /// </summary>
        protected static ValidationResult ValidateLength(string password, int minimumPasswordLength)
        {
            if (password.Length < minimumPasswordLength)
                return new ValidationResult($"Das Passwort muss mindestens {minimumPasswordLength} Zeichen lang sein.");

            return ValidationResult.Success;
        }

        /// <summary>
        /// The maximum is inclusive: a password exactly maximumPasswordLength long passes.
        /// </summary>
        protected static ValidationResult ValidateMaxLength(string password, int maximumPasswordLength)
        {
            if (password.Length > maximumPasswordLength)
                return new ValidationResult($"Das Passwort darf höchstens {maximumPasswordLength} Zeichen lang sein.");

            return ValidationResult.Success;
        }
    }
}
