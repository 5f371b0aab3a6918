using System;
using System.Net;

namespace Atrium.Communication
{
    /// <summary>
    ///     Throws when failed to authenticate.
    /// </summary>
    public sealed class AccessDeniedException : Exception
    {
        /// <inheritdoc cref="AccessDeniedException" />
        public AccessDeniedException() { }

        /// <inheritdoc cref="AccessDeniedException" />
        public AccessDeniedException(string message) : base(message) { }

        /// <inheritdoc cref="AccessDeniedException" />
        public AccessDeniedException(string message, Exception ex) : base(message, ex) { }
    }

    /// <summary>
    /// Conflict error that carries a user-facing FriendlyMessage in addition to the technical
    /// Message.
    /// </summary>
    public class HttpConflictException : Exception
    {
        public string FriendlyMessage
        {
            get => friendlyMessage;
            set => friendlyMessage = value;
        }

        /// <summary>
        /// It starts empty, not null, so readers can show it without a null check.
        /// </summary>
        string friendlyMessage = string.Empty;

        /// <inheritdoc />
        public HttpConflictException() { }

        /// <inheritdoc />
        public HttpConflictException(string message) : base(message) { }

        /// <inheritdoc />
        public HttpConflictException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    ///     Throws when the received data from an rest-api is not recognized and no parser has been defined.
    /// </summary>
    public class ParserNotSupportedException : Exception
    {
        /// <inheritdoc />
        public ParserNotSupportedException() { }

        /// <inheritdoc />
        public ParserNotSupportedException(string message) : base(message) { }

        /// <inheritdoc cref="Exception(string, Exception)" />
        public ParserNotSupportedException(string message, Exception? ex = null) : base(message, ex) { }
    }

    /// <summary>
    ///     Throws when the Http protocol returns with a status different from <see cref="HttpStatusCode.OK" />.
    /// </summary>
    public class ServerException : Exception
    {
        /// <summary>
        ///     Gets or sets the <see cref="HttpStatusCode" /> of the Server Error.
        /// </summary>
        public HttpStatusCode HttpStatusCode { get; set; }

        /// <summary>
        ///     Gets or sets a friendly faced, human readable version of message.
        /// </summary>
        public string FriendlyMessage { get; set; } = string.Empty;

        /// <summary>
        ///     Gets or sets an exception code that may be used to provide additional informations.
        /// </summary>
        public Enum? ExceptionCode { get; set; }

        /// <inheritdoc />
        public ServerException() { }

        /// <inheritdoc cref="ServerException(string)" />
        public ServerException(string message, HttpStatusCode httpErrorCode) : base(message)
        {
            // Only this constructor and the one with an inner exception set the status; the
            // parameterless constructor leaves it at the enum default of 0.
            HttpStatusCode = httpErrorCode;
        }

        /// <inheritdoc cref="ServerException(string)" />
        public ServerException(string message, Exception innerException, HttpStatusCode httpErrorCode) : base(message, innerException)
        {
            HttpStatusCode = httpErrorCode;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ServerException" /> with the <see cref="HttpStatusCode" />.
        /// </summary>
        /// <param name="message"> See <see cref="Exception.Message" />. </param>
        public ServerException(string message) : this(message, HttpStatusCode.InternalServerError)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ServerException" /> with the <see cref="HttpStatusCode" />.
        /// </summary>
        /// <param name="message"> See <see cref="Exception.Message" />. </param>
        /// <param name="innerException"> See <see cref="Exception.InnerException" />. </param>
        public ServerException(string message, Exception innerException) : this(message, innerException, HttpStatusCode.InternalServerError)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ServerException" /> with the <see cref="HttpStatusCode" />.
        /// </summary>
        /// <param name="message"> See <see cref="Exception.Message" />. </param>
        /// <param name="innerException"> See <see cref="Exception.InnerException" />. </param>
        /// <param name="httpStatusCode"> See <see cref="ServerException.HttpStatusCode" />. </param>
        /// <param name="exceptionCode"> See <see cref="ServerException.ExceptionCode" />. </param>
        public ServerException(string message, Exception innerException, HttpStatusCode httpStatusCode, Enum exceptionCode) : this(message, innerException, httpStatusCode)
        {
            // The exception code is optional extra detail; the other constructors leave it null.
            ExceptionCode = exceptionCode;
        }
    }
}
