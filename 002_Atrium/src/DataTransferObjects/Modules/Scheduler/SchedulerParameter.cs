using System;
using System.Xml.Serialization;

namespace Atrium.DataTransferObjects.Modules.Scheduler
{
    /// <summary>
    /// SchedulerParameter type (may be used as DTO in AtriumInterface Web API/Service).
    /// </summary>
    [Serializable]
    public sealed class SchedulerParameter
    {
        /// <summary>
        /// Gets or sets the name of the module.
        /// </summary>
        [XmlIgnore]
        public string ModuleName { get; set; }
        
        /// <summary>
        /// Gets or sets the name of the parameter.
        /// </summary>
        [XmlAttribute]
        public string ParamName { get; set; }

        /// <summary>
        /// Gets or sets the value of the parameter.
        /// </summary>
        [XmlAttribute]
        public string ParamValue { get; set; }

        /// <summary>
        /// Gets or sets the type of the parameter.
        /// </summary>
        [XmlAttribute]
        public string ParamType { get; set; }

        /// <summary>
        /// Gets or sets the parent module ID.
        /// </summary>
        [XmlIgnore]
        public string ModuleId { get; set; }

        /// <summary>
        /// Standard CTOR.
        /// </summary>
        public SchedulerParameter()
        {
            // All strings start empty, not null, so a parameter read from XML without attributes
            // still has non-null values.
            ModuleName = string.Empty;
            ParamName = string.Empty;
            ParamValue = string.Empty;
            ParamType = string.Empty;
            ModuleId = "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// CTOR.
        /// </summary>
        /// <param name="paramName">The param name.</param>
        /// <param name="paramValue">The param value.</param>
        public SchedulerParameter(string paramName, object paramValue)
        {
            ModuleName = string.Empty;
            // Stores the full type name and the ToString text; a null paramValue throws here.
            ParamType = paramValue.GetType().ToString();
            ParamName = paramName;
            ParamValue = paramValue.ToString();
            // Uses the same all-zero id default as the parameterless constructor.
            ModuleId = "00000000-0000-0000-0000-000000000000";
        }
    }
}
