/*
 * Tests for the scheduler. SchedulerTime.NextCall works out the next run from a given call time,
 * either on a minute grid inside a daily start-stop window or on a day of the month.
 * SchedulerModule raises a trigger event with its name and parameters, imports state from another
 * module and survives XmlSerializer.
 */
using System.Xml.Serialization;
using Atrium.DataTransferObjects.Modules.Scheduler;
using Atrium.Modules.Scheduler;

namespace Atrium.Tests;

// SchedulerTime.NextCall (cyclic, day of month), SchedulerModule triggers and parameters.
public class SchedulerTests
{
    /// <summary>
    /// A fixed day, so expected times do not depend on the clock.
    /// </summary>
    private static readonly DateTime Day = new(2026, 3, 10);

    /// <summary>
    /// A daily window from 8:00 to 10:00, stepping every given number of minutes. Zero minutes
    /// means once a day.
    /// </summary>
    private static SchedulerTime Cyclic(int minutes) => new("t")
    {
        IntervallType = SchedulerIntervallType.Cyclic, Cyclic = minutes,
        Start = Day.AddHours(8), Stop = Day.AddHours(10),
    };

    [Fact]
    public void Cyclic_time_rounds_up_to_the_next_step_from_the_start()
    {
        // From 8:00 in 15-minute steps, 8:07:45 rounds up to the next grid point, 8:15.
        Assert.Equal(Day.AddHours(8).AddMinutes(15), Cyclic(15).NextCall(Day.AddHours(8).AddMinutes(7).AddSeconds(45)));
    }

    [Theory]
    [InlineData(15, 7, 0, 8 * 60)]            // before the start: the start
    [InlineData(15, 8, 30, 8 * 60 + 30)]      // on the grid: that minute
    [InlineData(15, 10, 1, 24 * 60 + 8 * 60)] // after the stop: tomorrow's start
    [InlineData(0, 9, 0, 24 * 60 + 8 * 60)]   // once a day: tomorrow's start
    public void Cyclic_time_branches(int cyclic, int hour, int minute, int expectedMinutes)
    {
        // The expected value is given in minutes after midnight of Day, so 24*60+8*60 is 8:00 on
        // the next day.
        Assert.Equal(Day.AddMinutes(expectedMinutes), Cyclic(cyclic).NextCall(Day.AddHours(hour).AddMinutes(minute)));
    }

    [Fact]
    public void Day_of_month_is_clamped_to_the_month_and_moves_to_the_next_month_once_passed()
    {
        // A month in the past, not this one: the month comes from the call time, not the clock.
        var firstOfMonth = new DateTime(2025, 2, 1);
        // There is no 31st in February, so the day clamps to the 28th. The time of day comes from
        // DayOfMonthStartTime, and its date is ignored.
        var time = new SchedulerTime { IntervallType = SchedulerIntervallType.DayOfMonth, DayOfMonth = 31, DayOfMonthStartTime = Day.AddHours(6).AddMinutes(30) };
        Assert.Equal(new DateTime(2025, 2, 28, 6, 30, 0), time.NextCall(firstOfMonth));

        time.DayOfMonth = 1;
        var next = firstOfMonth.AddMonths(1);
        // The 1st of the month has passed by the 2nd, so the next call falls on the 1st of the
        // following month at 6:30.
        Assert.Equal(next.AddHours(6).AddMinutes(30), time.NextCall(firstOfMonth.AddDays(1)));

        time.DayOfMonth = 0;
        // Day 0 and an undefined interval type both throw exactly System.Exception.
        Assert.Throws<Exception>(() => time.NextCall(firstOfMonth));
        Assert.Throws<Exception>(() => new SchedulerTime { IntervallType = (SchedulerIntervallType)99 }.NextCall(Day));
    }

    [Fact]
    public void Module_trigger_hands_its_parameters_and_name_to_the_callback()
    {
        var module = new SchedulerModule { Type = "Export", Parameters = { new SchedulerParameter("Tage", 3) } };
        // With no subscriber, raising the trigger throws instead of doing nothing.
        Assert.True(module.NoCallbacks());
        Assert.Throws<InvalidOperationException>(module.RaiseModuleTriggered);

        CallModuleEventArgs received = null;
        module.ModuleTriggered += (_, e) => received = e;
        module.RaiseModuleTriggered();

        Assert.Equal("Export", received.ModuleName);
        // The value is passed on as a string, and its type as the full .NET type name.
        Assert.Equal(("Tage", "3", "System.Int32"), (received.Parameters[0].ParamName, received.Parameters[0].ParamValue, received.Parameters[0].ParamType));
    }

    [Fact]
    public void Module_import_takes_state_and_name_and_survives_xml()
    {
        var source = new SchedulerModule { Type = "Import", Active = true, Usable = true, Parameters = { new SchedulerParameter("p", "v") } };
        var target = new SchedulerModule { Type = "Other" };
        // Import copies the source's Type into Name, plus Active and Usable. The target keeps its
        // own Type, and the same parameter list object is shared, not copied.
        target.ImportModule(source);
        Assert.Equal(("Import", true, true), (target.Name, target.Active, target.Usable));
        Assert.Same(source.Parameters, target.Parameters);

        var serializer = new XmlSerializer(typeof(SchedulerModule));
        using var writer = new StringWriter();
        serializer.Serialize(writer, target);
        var read = (SchedulerModule)serializer.Deserialize(new StringReader(writer.ToString()));
        // Type, Name and the parameters all survive the XML round trip.
        Assert.Equal(("Other", "Import", "v"), (read.Type, read.Name, read.Parameters.Single().ParamValue));
    }
}
