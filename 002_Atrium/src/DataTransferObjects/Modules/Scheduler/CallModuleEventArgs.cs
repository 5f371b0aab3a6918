using System;
using System.Collections.Generic;

namespace Atrium.DataTransferObjects.Modules.Scheduler
{
    /// <summary>
    /// EventArgs class for the CallCallback-Methode.
    /// </summary>
    public sealed class CallModuleEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the module parameters.
        /// </summary>
        public List<SchedulerParameter> Parameters { get; }

        /// <summary>
        /// Gets the module name.
        /// </summary>
        public string ModuleName { get; }

        /// <summary>
        /// CTOR.
        /// </summary>
        /// <param name="parameters">Module parameters.</param>
        /// <param name="moduleName">module name.</param>
        public CallModuleEventArgs(List<SchedulerParameter> parameters, string moduleName)
        {
            // The list is stored as passed, so handlers see the module's own Parameters list.
            Parameters = parameters;
            ModuleName = moduleName;
        }
    }

}
