using System;
using System.Xml.Serialization;

namespace Atrium.DataTransferObjects.Modules.Scheduler {
    /// <summary>
    /// Data container for the current scheduler execution setup.
    /// </summary>
    [Serializable]
    public sealed class GetSchedulerData {
        /// <summary>
        /// Gets or sets the loading time (used for an internal cache).
        /// </summary>
        [XmlElement]
        public DateTime ReadTime { get; set; }

        /// <summary>
        /// Gets or sets all known Modules.
        /// </summary>
        [XmlElement]
        public SchedulerModules Modules { get; set; }

        /// <summary>
        /// Gets or sets all defined execution times.
        /// </summary>
        [XmlElement]
        public SchedulerTimes Times { get; set; }
    }
}
