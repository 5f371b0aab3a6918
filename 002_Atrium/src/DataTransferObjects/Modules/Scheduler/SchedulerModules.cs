using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Atrium.DataTransferObjects.Modules.Scheduler {
    /// <summary>
    /// Container for <see cref="SchedulerModule"/> List.
    /// </summary>
    [Serializable]
    public sealed class SchedulerModules {
        /// <summary>
        /// Gets or sets the list of modules.
        /// </summary>
        [XmlElement]
        public List<SchedulerModule> Module { get; set; }
    }
}
