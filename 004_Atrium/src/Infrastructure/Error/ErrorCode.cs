/*
 * Error codes carrying an HTTP status, 400 Bad Request by default. Equality and hashing depend
 * only on the private code string, so equal codes with different statuses compare equal. The ==
 * operator handles null on either side.
 */
using System;
using System.Net;

namespace Atrium.Infrastructure.Error;

public abstract class ErrorCode : IEquatable<ErrorCode>
{
    protected ErrorCode(string code, HttpStatusCode statusCode = HttpStatusCode.BadRequest)
    {
        this.Code           = code;
        this.HttpStatusCode = statusCode;
    }

    private string Code { get; }

    public HttpStatusCode HttpStatusCode { get; }

    public bool Equals(ErrorCode other)
    {
        return other is not null && this.Code == other.Code;
    }

    public override bool Equals(object obj)
    {
        return this.Equals(obj as ErrorCode);
    }

    public static bool operator ==(ErrorCode left, ErrorCode right)
    {
        if (left is null)
        {
            return right is null;
        }

        return left.Equals(right);
    }

    public static bool operator !=(ErrorCode left, ErrorCode right)
    {
        return !(left == right);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(this.Code);
    }
}

public sealed class AboOnlineErrorCode : ErrorCode
{
    /// <summary>
    /// Each access returns a new instance; comparisons still succeed because equality uses the code
    /// "BenutzerWurdeSchonAktiviert", not the reference.
    /// </summary>
    public static AboOnlineErrorCode BenutzerWurdeSchonAktiviert => new (nameof(BenutzerWurdeSchonAktiviert));

    private AboOnlineErrorCode(string code, HttpStatusCode statusCode = HttpStatusCode.BadRequest) : base(code, statusCode)
    {
    }
}
