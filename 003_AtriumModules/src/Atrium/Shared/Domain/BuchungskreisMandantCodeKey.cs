/*
 * Extends MandantCodeKey with a BuchungskreisId and gives it value equality over all three fields.
 * Equals, the == and != operators and GetHashCode all use Code, MandantId and BuchungskreisId, so
 * equal keys also hash equal in dictionaries and sets.
 */
using System;

namespace Atrium.Shared.Domain;

public sealed class BuchungskreisMandantCodeKey : MandantCodeKey
{
    public BuchungskreisMandantCodeKey()
    {
    }
    
    public BuchungskreisMandantCodeKey(string code, int mandantId, int buchungsKreisId)
    {
        Code = code;
        MandantId = mandantId;
        BuchungskreisId = buchungsKreisId;
    }
    
    public int BuchungskreisId { get; set; }
    
    public override bool Equals(object obj)
    {
        return Equals(obj as BuchungskreisMandantCodeKey);
    }

    /// <summary>
    /// Two keys match only when all three fields agree; Code is compared with string ==, which is
    /// ordinal and case-sensitive. A null argument gives false.
    /// </summary>
    public bool Equals(BuchungskreisMandantCodeKey other)
    {
        if (other == null)
        {
            return false;
        }
        return Code == other.Code && BuchungskreisId == other.BuchungskreisId && MandantId == other.MandantId;
    }
    
    public static bool operator ==(BuchungskreisMandantCodeKey left, BuchungskreisMandantCodeKey right)
    {
        return left is null ? right is null : left.Equals(right);
    }

    public static bool operator !=(BuchungskreisMandantCodeKey left, BuchungskreisMandantCodeKey right)
    {
        return !(left == right);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Code, MandantId, BuchungskreisId);
    }
    
    /// <summary>
    /// Lets a tuple stand in for a key, for example ("X1", 3, 7) becomes Code "X1", MandantId 3,
    /// BuchungskreisId 7.
    /// </summary>
    public static implicit operator BuchungskreisMandantCodeKey((string Code, int MandantId, int BuchungskreisId) tuple)
    {
        return new BuchungskreisMandantCodeKey { Code = tuple.Code, MandantId = tuple.MandantId, BuchungskreisId = tuple.BuchungskreisId };
    }
}
