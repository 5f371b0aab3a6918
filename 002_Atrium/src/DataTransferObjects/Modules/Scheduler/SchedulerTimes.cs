using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Atrium.Modules.Scheduler;

namespace Atrium.DataTransferObjects.Modules.Scheduler {
    /// <summary>
    /// Scheduler time type (may be used as DTO in AtriumInterface Web API/Service).
    /// </summary>
    [Serializable]
    public sealed class SchedulerTime {
        /// <summary>
        /// Gets or sets the name (identifier) of the time.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the called <see cref="SchedulerModule.Type"/> (<see cref="SchedulerModule.Name"/> may be used) of this time.
        /// </summary>
        [XmlAttribute]
        public string Module { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SchedulerTime"/> is usable.
        /// </summary>
        [XmlAttribute]
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SchedulerTime"/> is internal and will recreated at AtriumInterface start. Otherwise this time is not recreated at (only) set <see cref="Changed"/> to <see langword="true"/>.
        /// </summary>
        [XmlAttribute]
        public bool Internal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SchedulerTime"/> is changed (needed for several truncated copies of the scheduler list by the application).
        /// </summary>
        [XmlAttribute]
        public bool Changed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SchedulerTime"/> is hidden (in GUI).
        /// </summary>
        [XmlAttribute]
        public bool Hidden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SchedulerTime"/> can be changed.
        /// </summary>
        [XmlAttribute]
        public bool CanBeChanged { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SchedulerTime"/> can be deactivated.
        /// </summary>
        [XmlAttribute]
        public bool CanBeDeactivated { get; set; }

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        [XmlAttribute(DataType = "time")]
        public DateTime Start { get; set; }

        /// <summary>
        /// Gets or sets the stop time.
        /// </summary>
        [XmlAttribute(DataType = "time")]
        public DateTime Stop { get; set; }

        /// <summary>
        /// Gets or sets the type of the intervall (<see cref="SchedulerIntervallType"/>).
        /// </summary>
        [XmlAttribute]
        public SchedulerIntervallType IntervallType { get; set; }

        /// <summary>
        /// Gets or sets the type of the action (<see cref="SchedulerActionType"/>).
        /// </summary>
        [XmlAttribute]
        public SchedulerActionType ActionType { get; set; }

        /// <summary>
        /// Gets or sets the cyclic.
        /// </summary>
        [XmlAttribute]
        public int Cyclic { get; set; }

        /// <summary>
        /// Gets or sets the day of month.         
        /// </summary>
        [XmlAttribute]
        public int DayOfMonth { get; set; }

        /// <summary>
        /// Gets or sets the day of month start time.
        /// </summary>
        [XmlAttribute]
        public DateTime DayOfMonthStartTime { get; set; }

        /// <summary>
        /// Optional. <see cref="Module"/> must be set.
        /// </summary>
        /// <value>
        /// The module identifier.
        /// </value>
        [XmlElement]
        public string ModuleId { get; set; }

        /// <summary>
        /// Gets or sets the mass execution type identifier for mass executions.
        /// </summary>
        [XmlElement]
        [Eos.Domain.Annotations.LocalizedStringLength(5)]
        public string MassenlaufArtId { get; set; }

        /// <summary>
        /// Kept because of backwards compatibility.
        /// Do not use.
        /// </summary>
        [XmlIgnore]
        public DateTime LastStart { get; set; }

        /// <summary>
        /// CTOR with <see cref="Name"/> and default values.
        /// </summary>
        /// <param name="timeName">The time name.</param>
        public SchedulerTime(string timeName) : this() {
	        Name = timeName;
        }

        /// <summary>
        /// Standard CTOR.
        /// </summary>
        public SchedulerTime()
        {
            // New times default to internal and unchanged, with the all-zero module id.
            Internal = true;
            Changed = false;
            ModuleId = "00000000-0000-0000-0000-000000000000";
            LastStart = DateTime.MinValue;
        }

        /// <summary>
        /// Nächster Startzeitpunkt.
        /// </summary>
        /// <param name="callTime">The call time.</param>
        /// <returns>The next call time.</returns>
        /// <exception cref="Exception">Intervalltyp nicht definiert</exception>
        public DateTime NextCall(DateTime callTime) {
            // Only Cyclic and DayOfMonth are handled; any other interval type throws.
            DateTime result = IntervallType switch {
                                  SchedulerIntervallType.Cyclic => GetNextCallCyclic(callTime),
                                  SchedulerIntervallType.DayOfMonth => GetNextCallDayOfMonth(callTime),
                                  _ => throw new Exception("Fehler Intervalltyp nicht definiert")
                              };
            return result;
        }

        private DateTime GetNextCallDayOfMonth(DateTime callTime) {
            // Zero means no day is set, and it throws here; values above the month length are
            // clamped to the last day.
            if (DayOfMonth == 0) {
                throw new Exception("Fehler Monatstag für Intervall nicht definiert");
            }

            // This month and the next month below both come from callTime.
            var daysInMonth = DateTime.DaysInMonth(callTime.Year, callTime.Month);
            // Seconds are always 0. Example: DayOfMonth 31 in a 30-day month gives day 30 at
            // DayOfMonthStartTime's hour and minute.
            DateTime nextCallTime = new DateTime(callTime.Year, callTime.Month, DayOfMonth > daysInMonth ? daysInMonth : DayOfMonth, DayOfMonthStartTime.Hour, DayOfMonthStartTime.Minute, 0);
            // A call at exactly the planned minute returns that same time, so it counts as due.
            if (callTime <= nextCallTime) {
                return nextCallTime;
            }
            else {
                var nextMonth = callTime.AddMonths(1);
                daysInMonth = DateTime.DaysInMonth(nextMonth.Year, nextMonth.Month);
                // Example: a call on the 20th with DayOfMonth 15 at 08:00 gives the 15th of the
                // next month at 08:00.
                return new DateTime(nextMonth.Year, nextMonth.Month, DayOfMonth > daysInMonth ? daysInMonth : DayOfMonth, DayOfMonthStartTime.Hour, DayOfMonthStartTime.Minute, 0);
                                                                                                
            }
        }

        private DateTime GetNextCallCyclic(DateTime callTime) {
            // Seconds are cut off, so 10:07:45 counts as 10:07.
            var callTimeMinute = callTime.Date.AddHours(callTime.Hour).AddMinutes(callTime.Minute);
            // Start and Stop give only the time of day, set on callTime's date.
            var startTime = callTime.Date.AddHours(Start.Hour).AddMinutes(Start.Minute);
            var stopTime = callTime.Date.AddHours(Stop.Hour).AddMinutes(Stop.Minute);
            DateTime result;
            // Before or at the start the run is at the start, even when Cyclic is 0.
            if (callTimeMinute <= startTime) {
                result = startTime;
            }
            else {
                if (Cyclic == 0) {
                    // Cyclic 0 means one run a day, so after the start the next run is tomorrow's
                    // start.
                    result = startTime.AddDays(1);
                }
                else {
                    // After the stop the next run is tomorrow's start; a call exactly at the stop
                    // minute still runs in the grid.
                    if (callTimeMinute > stopTime ) {
                        result = startTime.AddDays(1);
                    }
                    else {
                        // Rounds up to the next step counted from the start. Example: start 08:00,
                        // Cyclic 15, call 08:07 gives 7 % 15 = 7, so the run is at 08:15.
                        int minutes = ( int )(callTimeMinute.Subtract(startTime).TotalMinutes);
                        int rest = (minutes) % Cyclic;
                        if (rest == 0) {
                            result = callTimeMinute;
                        }
                        else {
                            // The result can pass Stop; with stop 08:10 the same call still gives
                            // 08:15.
                            result = callTimeMinute.AddMinutes(Cyclic - rest);
                        }
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Container for <see cref="SchedulerTime"/> List.
    /// </summary>
    [Serializable]
    public sealed class SchedulerTimes {
        /// <summary>
        /// Gets or sets the list of times.
        /// </summary>
        [XmlElement]
        public List<SchedulerTime> Time { get; set; }
    }
}
