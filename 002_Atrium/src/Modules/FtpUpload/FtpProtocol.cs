/*
 * Three FTP variants; the default value 0 is plain FTP.
 */
namespace Atrium.Modules.FtpUpload
{
    public enum FtpProtocol
    {
        FTP,

        FTPs,

        sFTP
    }
}
