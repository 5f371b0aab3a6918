// Stand-in for Eos.Unmanaged.Extensions of the maker's Eos framework: the plain text of a SecureString.
using System.Runtime.InteropServices;
using System.Security;

namespace Eos.Unmanaged.Extensions;

public static class SecureStringExtensions
{
    public static string UnsecureString(this SecureString secureString)
    {
        if (secureString is null) return null;
        var pointer = Marshal.SecureStringToGlobalAllocUnicode(secureString);
        try
        {
            return Marshal.PtrToStringUni(pointer);
        }
        finally
        {
            Marshal.ZeroFreeGlobalAllocUnicode(pointer);
        }
    }
}
