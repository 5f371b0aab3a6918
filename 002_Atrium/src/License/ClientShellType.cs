/*
 * Shell layouts a client can run in, numbered 0 to 2.
 */
namespace Atrium.License;

public enum ClientShellType
{
    Docking = 0,
    SupportTool = 1,
    SingleModule = 2
}
