/*
 * Saves the shell window's state, position and size, plus the docking layout as an XML string.
 */
namespace Atrium.Modules.ClientState
{
    public sealed class UserShellState
    {
        public ShellWindowState WindowState { get; set; }

        public int PositionLeft { get; set; }


        public int PositionTop { get; set; }


        public int Width { get; set; }


        public int Height { get; set; }


        public string DockingLayoutXml { get; set; }
    }
}
