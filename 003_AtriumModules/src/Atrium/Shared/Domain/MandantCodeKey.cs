/*
 * Makes a code plus a MandantId act as one value-equal key. Equals, the operators and GetHashCode
 * use the same two fields, so keys can serve as dictionary keys.
 */
using System;

namespace Atrium.Shared.Domain;

public class MandantCodeKey
{
    public MandantCodeKey()
    {
    }
    
    public MandantCodeKey(string code, int mandantId)
    {
        Code = code;
        MandantId = mandantId;
    }
    
    public string Code { get; set; }
    
    public int MandantId { get; set; }
    
    public override bool Equals(object obj)
    {
        return Equals(obj as MandantCodeKey );
    }

    public bool Equals(MandantCodeKey other)
    {
        if (other == null)
        {
            return false;
        }
        // Code uses string ==, which is ordinal and case-sensitive. Two keys that both have a null
        // Code and the same MandantId count as equal.
        return Code == other.Code && MandantId == other.MandantId;
    }
    
    public static bool operator ==(MandantCodeKey left, MandantCodeKey right)
    {
        return left is null ? right is null : left.Equals(right);
    }

    public static bool operator !=(MandantCodeKey left, MandantCodeKey right)
    {
        return !(left == right);
    }
    
    public override int GetHashCode()
    {
        return HashCode.Combine(Code, MandantId);
    }
}
