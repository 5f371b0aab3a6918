/*
 * Bundles an authentication result with a pay terminal binding, a Dienst, the recorded equipment
 * items and the MtRegistriert flag, so one object carries them together.
 */
using System.Collections.Generic;
using Atrium.Authorization;
using Atrium.Modules.WL.AusruestungsVerwaltung;
using Atrium.Modules.WL.Dienstplan;
using Atrium.Modules.WL.PayTerminal;

namespace Atrium.Modules.WL
{
    public class ExtendedMtAuthenticationResult
    {
        public AuthenticationResult Authentication { get; set; }

        public PayTerminalBindung PayTerminalBindung { get; set; }

        public Dienst Dienst { get; set; }

        public List<AusruestungsItemErfassung> ErfassteItems { get; set; }
        public bool MtRegistriert { get; set; }
    }
}
