using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Atrium.Modules.Scheduler;
using Eos.Domain.Annotations;

namespace Atrium.DataTransferObjects.Modules.Scheduler
{
    /// <summary>
    /// Scheduler module type (may be used as DTO in AtriumInterface Web API/Service.
    /// </summary>
    [Serializable]
    public class SchedulerModule
    {
        /// <summary>
        /// Stored name; the getter falls back to Type while it is null or empty.
        /// </summary>
        private string name;

        /// <summary>
        /// Gets or sets the templates type.
        /// </summary>
        [XmlAttribute]
        public string Type { get; set; }


        /// <summary>
        /// Gets or sets the name of the template.
        /// </summary>
        [XmlAttribute]
        public string Name
        {
            // Example: with Name unset and Type "Export", Name returns "Export".
            get { return (string.IsNullOrEmpty(name) == false) ? name : Type; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the template is active.
        /// </summary>
        [XmlAttribute]
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the template can be used.
        /// </summary>
        [XmlAttribute]
        public bool Usable { get; set; }

        /// <summary>
        /// Gets or sets the last time that the plugin was called (relevant for GUI).
        /// </summary>
        [XmlAttribute]
        public DateTime LastCall { get; set; }

        /// <summary>
        /// Gets or sets the (possible) return values.
        /// </summary>
        [XmlElement]
        public List<int> ReturnValues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the plugin was already called  (relevant for GUI).
        /// </summary>
        [XmlElement]
        public bool Called { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this module is a dynamically created.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if dynamically created; <see langword="false"/> otherwise.
        /// </value>
        [XmlIgnore]
        public bool Dynamically { get; set; }

        /// <summary>
        /// Gets or sets the callback.
        /// </summary>
        [XmlElement]
        public string Callback { get; set; }

        /// <summary>
        /// Optional. If used, Parameters element must contain all parameters for <see cref="Callback"/>.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        [XmlArray(nameof(Parameters)), XmlArrayItem(typeof(SchedulerParameter), ElementName = "Parameter")]
        public List<SchedulerParameter> Parameters { get; set; }

        /// <summary>
        /// Gets or sets the id of the mandant the module belongs to.
        /// </summary>
        /// <value>
        /// The mandant id.
        /// </value>
        [XmlElement]
        public int MandantId { get; set; }

        /// <summary>
        /// Gets or sets the type of the scheduler action.
        /// </summary>
        /// <value>
        /// The type of the scheduler action.
        /// </value>
        [XmlAttribute]
        public SchedulerActionType SchedulerActionType { get; set; }

        /// <summary>
        /// Optional. <see cref="Type"/>  and/or <see cref="Name"/> must be set.
        /// </summary>
        /// <value>
        /// The module identifier.
        /// </value>
        [XmlElement]
        public string ModuleId { get; set; }

        /// <summary>
        /// Gets or sets the mass execution type identifier for mass executions (see <see cref="SchedulerTime.MassenlaufArtId"/>).
        /// </summary>
        /// <value>
        /// The mass execution type identifier.
        /// </value>
        [LocalizedStringLength(5)]
        [XmlElement]
        public string MassenlaufArtId { get; set; }

        /// <summary>
        /// Should deactivate module when not found in AppSettings.
        /// </summary>
        [XmlIgnore]
        public bool DeactivateWhenNotFoundInAppSettings { get; set; }

        /// <summary>
        /// Raised by <see cref="RaiseModuleTriggered"/>.
        /// </summary>
        public event EventHandler<CallModuleEventArgs> ModuleTriggered;

        /// <summary>
        /// Call the <see cref="ModuleTriggered" />.
        /// </summary>
        public void RaiseModuleTriggered()
        {
            // Raising with no subscriber throws, so register a callback first; NoCallbacks can
            // check this.
            if (ModuleTriggered != null)
                ModuleTriggered(this, new CallModuleEventArgs(Parameters, Name));
            else
                throw new InvalidOperationException($"Die Aufgabe '{Type}' kann nicht ausgeführt werden. Es wurde kein Callback registriert.");
        }

        /// <summary>
        /// Import properties of a <paramref name="module"/>.
        /// </summary>
        /// <param name="module">The module.</param>
        public void ImportModule(SchedulerModule module)
        {
            // Copies only Active, Usable, Parameters and Name; Parameters is taken as the same
            // list, so both modules share it.
            Active = module.Active;
            Usable = module.Usable;
            Parameters = module.Parameters;
            // If the source has no own name, this stores its Type as the name.
            Name = module.Name;
        }

        /// <summary>
        /// Check if there are no register callbacks.
        /// </summary>
        /// <returns><c>true</c> if there are no callbacks, otherwise <c>false</c>.</returns>
        public bool NoCallbacks()
        {
            return ModuleTriggered == null;
        }

        /// <summary>
        /// Standard CTOR.
        /// </summary>
        public SchedulerModule()
        {
            // Collections and strings start empty, not null; the all-zero module id is kept as the
            // default.
            Called = false;
            ReturnValues = new List<int>();
            Dynamically = false;
            Callback = string.Empty;
            Parameters = new List<SchedulerParameter>();
            MandantId = 0;
            ModuleId = string.Empty;
            MassenlaufArtId = string.Empty;
            // On by default, so a module is deactivated when it is not found in the app settings
            // unless a caller clears this.
            DeactivateWhenNotFoundInAppSettings = true;
        }

        /// <summary>
        /// Get <see cref="Type"/>.
        /// </summary>
        /// <returns>Gets the type id.</returns>
        public override string ToString() {
            // Returns Type rather than Name, so two modules with the same Type but different names
            // print alike.
            return Type;
        }
    }
}
