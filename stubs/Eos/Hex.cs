// Stand-in for Eos.Hex of the maker's Eos framework: bytes to hex text and back.
namespace Eos;

public static class Hex
{
    /// <summary>Upper-case hex digits, two a byte, with the separator (if any) between bytes; null stays null.</summary>
    public static string ByteArrayToString(byte[] bytes, string separator)
    {
        if (bytes is null) return null;
        return string.Join(separator ?? string.Empty, bytes.Select(b => b.ToString("X2")));
    }

    /// <summary>Reads two hex digits a byte; any non-hex character between them is a separator.</summary>
    public static byte[] StringToByteArray(string hex)
    {
        if (hex is null) return null;
        var digits = hex.Where(Uri.IsHexDigit).ToArray();
        if (digits.Length % 2 != 0) throw new FormatException("Hex string has an odd number of digits: " + hex);
        return Convert.FromHexString(new string(digits));
    }
}
