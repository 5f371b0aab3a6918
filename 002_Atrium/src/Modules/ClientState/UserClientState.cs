/*
 * Holds a user's saved client state: theme, font size modifier, shell window state and per-module
 * states.
 */
using System.Collections.Generic;

namespace Atrium.Modules.ClientState
{
    public sealed class UserClientState
    {
        // Wird für die Toggle-Buttons im Theme benötigt
        public static UserClientState Empty
        {
            get { return new UserClientState(); }
        }

        
        public int Id { get; set; }

        public int AccountId { get; set; }

        public string ThemeId { get; set; }

        public int FontSizeModifier { get; set; }

        public UserShellState ShellState { get; set; }

        public List<UserClientModuleState> ModuleStates { get; set; }

        /// <summary>
        /// Counts as empty when no ThemeId is set, as on a fresh instance from Empty.
        /// </summary>
        public bool IsEmpty => string.IsNullOrEmpty(ThemeId);
    }
}
