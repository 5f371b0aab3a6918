
namespace Atrium.Modules.Benutzerverwaltung;

#region ChangePasswordRequest

/// <summary>
/// Request to change an account's password; the current password is sent with the new one.
/// </summary>
public sealed class ChangePasswordRequest
{
    /// <summary>
    /// Gets or sets the account name whose password is to be changed.
    /// </summary>
    public string? AccountName { get; set; }

    /// <summary>
    /// Gets or sets the new password.
    /// </summary>
    public string? NewPassword { get; set; }

    /// <summary>
    /// Gets or sets the current password.
    /// </summary>
    public string? OldPassword { get; set; }
}

#endregion ChangePasswordRequest

#region ChangePasswordResponse

public sealed class ChangePasswordResponse
{
    /// <summary>
    /// Gets or sets a value indicating whether the password change was successful.
    /// </summary>
    /// <value>
    ///   <c>true</c> if the password change was successful; otherwise, <c>false</c>.
    /// </value>
    public bool WasSuccessful { get; set; }

    /// <summary>
    /// Gets or sets the message related to the password change.
    /// </summary>
    /// <value>
    /// The message related to the password change.
    /// </value>
    public string? Message { get; set; }

    /// <summary>
    /// Parameterless constructor for deserialization.
    /// </summary>
    public ChangePasswordResponse() { }

    /// <summary>
    /// Builds a ChangePasswordResponse describing a failed password change.
    /// </summary>
    public static ChangePasswordResponse CreateErrorResponse(string message) => new()
    {
        WasSuccessful = false,
        Message = message
    };

    /// <summary>
    /// Also returns a ChangePasswordResponse, like CreateErrorResponse.
    /// </summary>
    public static ChangePasswordResponse CreateSuccessResponse(string message) => new()
    {
        WasSuccessful = true,
        Message = message
    };
}

#endregion ChangePasswordResponse

#region DeletePasswordResponse

/// <summary>
/// Result of deleting a password: a success flag and an optional message.
/// </summary>
public sealed class DeletePasswordResponse
{
    /// <summary>
    /// Gets or sets a value indicating whether the password Delete was successful.
    /// </summary>
    /// <value>
    ///   <c>true</c> if the password Delete was successful; otherwise, <c>false</c>.
    /// </value>
    public bool WasSuccessful { get; set; }

    /// <summary>
    /// Gets or sets the message related to the password Delete.
    /// </summary>
    /// <value>
    /// The message related to the password Delete.
    /// </value>
    public string? Message { get; set; }

    public DeletePasswordResponse() { }

    public static DeletePasswordResponse CreateErrorResponse(string message) => new()
    {
        WasSuccessful = false,
        Message = message
    };

    /// <summary>
    /// A successful delete leaves Message null.
    /// </summary>
    public static DeletePasswordResponse CreateSuccessResponse() => new()
    {
        WasSuccessful = true
    };
}

#endregion DeletePasswordResponse

#region MicroTickets

/// <summary>
/// Encapsulates all necessary information that is required to register a new user account.
/// </summary>
public sealed class MtAccount
{
    /// <summary>
    /// The first name of the person this account is being created for.
    /// </summary>
    public string? Vorname { get; set; }

    /// <summary>
    /// The last name of the person this account is being created for.
    /// </summary>
    public string? Nachname { get; set; }

    /// <summary>
    /// The email address that will be used as the user's account name.
    /// </summary>
    public string? EmailAdresse { get; set; }

    /// <summary>
    /// Carried as text with no format check here.
    /// </summary>
    public string? VuId { get; set; }
}

#region RegisterMtAccountResponse

/// <summary>
/// Result of registering an account: a success flag and a message for either outcome.
/// </summary>
public sealed class RegisterMtAccountResponse
{
    /// <summary>
    /// Gets or sets a value indicating whether the account registration was successful.
    /// </summary>
    /// <value>
    ///   <c>true</c> if the account registration was successful; otherwise, <c>false</c>.
    /// </value>
    public bool WasSuccessful { get; set; }

    /// <summary>
    /// Gets or sets the message related to the account registration.
    /// </summary>
    /// <value>
    /// The message related to the account registration.
    /// </value>
    public string? Message { get; set; }

    public RegisterMtAccountResponse() { }

    public static RegisterMtAccountResponse CreateErrorResponse(string message) => new()
    {
        WasSuccessful = false,
        Message = message
    };

    /// <summary>
    /// Unlike the reset and delete responses, success here carries a message.
    /// </summary>
    public static RegisterMtAccountResponse CreateSuccessResponse(string message) => new()
    {
        WasSuccessful = true,
        Message = message
    };
}

#endregion RegisterMtAccountResponse

#region ResetPasswordResponse

/// <summary>
/// Result of a password reset: a success flag and an optional message.
/// </summary>
public sealed class ResetPasswordResponse
{
    /// <summary>
    /// Gets or sets a value indicating whether the password reset was successful.
    /// </summary>
    /// <value>
    ///   <c>true</c> if the password reset was successful; otherwise, <c>false</c>.
    /// </value>
    public bool WasSuccessful { get; set; }

    /// <summary>
    /// Gets or sets the message related to the password reset.
    /// </summary>
    /// <value>
    /// The message related to the password reset.
    /// </value>
    public string? Message { get; set; }

    public ResetPasswordResponse() { }

    public static ResetPasswordResponse CreateErrorResponse(string message) => new()
    {
        WasSuccessful = false,
        Message = message
    };

    /// <summary>
    /// A successful reset leaves Message null.
    /// </summary>
    public static ResetPasswordResponse CreateSuccessResponse() => new()
    {
        WasSuccessful = true
    };
}

#endregion ResetPasswordResponse
#endregion MicroTickets
