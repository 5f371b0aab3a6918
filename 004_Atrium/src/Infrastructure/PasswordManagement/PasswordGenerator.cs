using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Atrium.Infrastructure.PasswordManagement;

public sealed class PasswordGenerator : IPasswordGenerator
{
    /// <summary>
    /// Converts SerialNumber of the dll and a date into a 4 digit pin
    /// </summary>
    /// <param name="date">must be set to 0:0:0:0 </param>
    public string GetResetPin(string serialNumber, DateTime date)
    {
        using var md5 = MD5.Create();
        // Only the calendar date enters the hash, so any time of day yields the same pin.
        var str = serialNumber + date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        var hash = BitConverter.ToInt32(md5.ComputeHash(Encoding.ASCII.GetBytes(str)).Take(4).ToArray(), 0);
        // The remainder lies in -9999..9999; Abs gives 0..9999, and "0000" pads, e.g. 42 gives
        // "0042".
        var pin = Math.Abs(hash % 10000);
        return pin.ToString("0000", CultureInfo.InvariantCulture);
    }
}
