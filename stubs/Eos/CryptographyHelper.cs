// Stand-in for Eos.CryptographyHelper of the maker's Eos framework: SHA hashes of a secret followed by its salt, and random salts.
using System.Security.Cryptography;

namespace Eos;

public static class CryptographyHelper
{
    public static byte[] SHA1(byte[] secret, byte[] salt) => System.Security.Cryptography.SHA1.HashData([.. secret, .. salt]);

    public static byte[] SHA256(byte[] secret, byte[] salt) => System.Security.Cryptography.SHA256.HashData([.. secret, .. salt]);

    public static byte[] SHA512(byte[] secret, byte[] salt) => System.Security.Cryptography.SHA512.HashData([.. secret, .. salt]);

    /// <summary>A salt of the given number of cryptographically random bytes.</summary>
    public static byte[] CreateSalt(int size) => RandomNumberGenerator.GetBytes(size);
}
