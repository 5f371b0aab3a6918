/*
 * Contract that derives a reset PIN string from a serial number and a DateTime.
 */
using System;

namespace Atrium.Infrastructure.PasswordManagement
{
    public interface IPasswordGenerator
    {
        string GetResetPin(string serialNumber, DateTime date);
    }
}
