/*
 * Serializable server kinds; None is 0, and Ftp through Smb follow as 1 to 5.
 */
using System;

namespace Atrium.Modules.Fremdsysteme.VerbundSystem.Config
{
    /// <summary>
    /// Servertyp
    /// </summary>
    [Serializable]
    public enum ServerTyp
    {
        None,

        Ftp,

        Http,

        Https,

        WebDav,

        Smb
    }
}
