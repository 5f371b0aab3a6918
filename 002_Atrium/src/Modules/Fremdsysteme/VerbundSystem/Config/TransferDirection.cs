/*
 * Serializable transfer directions; None comes last at 2, so the default value 0 is Eingang.
 */
using System;

namespace Atrium.Modules.Fremdsysteme.VerbundSystem.Config
{
    /// <summary>
    /// Übertragungsrichtung
    /// </summary>
    [Serializable]
    public enum TransferDirection
    {
        Eingang,
        Ausgang,
        None
    }
}
