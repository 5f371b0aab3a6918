using System;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// Exception for wrong user name and/or password.
/// </summary>
[Serializable]
public sealed class UserNameAndOrPasswordWrongException : Exception
{
    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="UserNameAndOrPasswordWrongException"/>-Klasse.
    /// </summary>
    /// <param name="message">Exception-Message.</param>
    public UserNameAndOrPasswordWrongException(string message)
        : base(message)
    {
    }

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="UserNameAndOrPasswordWrongException"/>-Klasse.
    /// </summary>
    public UserNameAndOrPasswordWrongException()
    {
    }

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="UserNameAndOrPasswordWrongException"/>-Klasse.
    /// </summary>
    /// <param name="message">Exception-Message.</param>
    /// <param name="innerException">Inner exception.</param>
    public UserNameAndOrPasswordWrongException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
