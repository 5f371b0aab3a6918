using Eos;

namespace Atrium.Modules.ClientState
{
    /// <summary> Liste aller verfügbaren Window Zustände </summary>
    public enum ShellWindowState
    {
        /// <summary>
        /// Members carry no explicit numbers, so order decides the values; the codes N, - and +
        /// must stay unique.
        /// </summary>
        [EnumCodeLongText("N", "Normal")] Normal, 
        [EnumCodeLongText("-", "Minimiert")] Minimiert,  
        [EnumCodeLongText("+", "Maximiert")] Maximiert  
    }
}
