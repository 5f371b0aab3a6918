using System;

namespace Atrium.Infrastructure;

/// <summary>
///   Exception thrown when a parse operation fails.
/// </summary>
public sealed class ParseException : Exception
{
    /// <summary>
    ///   Initializes a new instance of the <see cref="ParseException" /> class.
    /// </summary>
    public ParseException()
    {
    }


    /// <summary>
    ///   Initializes a new instance of the <see cref="ParseException" /> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public ParseException(string message)
      : base(message)
    {
    }


    /// <summary>
    ///   Initializes a new instance of the <see cref="ParseException" /> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public ParseException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
}
