/*
 * Lets an exception expose its code as any enum value, typed as System.Enum.
 */
using System;

namespace Atrium.Infrastructure;

public interface ICodeException
{
    Enum ExceptionCode { get; }
}
