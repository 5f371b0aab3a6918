// Stand-in for Eos.DateTimeRange / Eos.OpenDateTimeRange of the maker's Eos framework: a span of time and the days and months it covers.
using MessagePack;

namespace Eos;

/// <summary>A span whose ends may be open (null).</summary>
[MessagePackObject]
public class OpenDateTimeRange : IEquatable<OpenDateTimeRange>
{
    public OpenDateTimeRange()
    {
    }

    public OpenDateTimeRange(DateTime? from, DateTime? to)
    {
        OpenFrom = from;
        OpenTo = to;
    }

    [Key(0)]
    public DateTime? OpenFrom { get; set; }

    [Key(1)]
    public DateTime? OpenTo { get; set; }

    public bool Contains(DateTime value) => (OpenFrom is null || OpenFrom <= value) && (OpenTo is null || value <= OpenTo);

    /// <summary>"from - to" in short dates; an open end stays empty.</summary>
    public string ToShortDateString() => $"{OpenFrom?.ToShortDateString()} - {OpenTo?.ToShortDateString()}";

    public override string ToString() => ToShortDateString();

    public bool Equals(OpenDateTimeRange other) => other is not null && OpenFrom == other.OpenFrom && OpenTo == other.OpenTo;

    public override bool Equals(object obj) => Equals(obj as OpenDateTimeRange);

    public override int GetHashCode() => HashCode.Combine(OpenFrom, OpenTo);
}

/// <summary>A closed span from <see cref="From"/> to <see cref="To"/>.</summary>
[MessagePackObject]
public class DateTimeRange : OpenDateTimeRange
{
    public DateTimeRange()
    {
    }

    public DateTimeRange(DateTime from, DateTime to) : base(from, to)
    {
    }

    [IgnoreMember]
    public DateTime From
    {
        get => OpenFrom ?? DateTime.MinValue;
        set => OpenFrom = value;
    }

    [IgnoreMember]
    public DateTime To
    {
        get => OpenTo ?? DateTime.MaxValue;
        set => OpenTo = value;
    }

    /// <summary>Each date from the day of <see cref="From"/> to the day of <see cref="To"/>.</summary>
    public IEnumerable<DateTime> GetIncludedDays()
    {
        for (var day = From.Date; day <= To.Date; day = day.AddDays(1))
            yield return day;
    }

    /// <summary>The first day of each month from the month of <see cref="From"/> to that of <see cref="To"/>.</summary>
    public IEnumerable<DateTime> GetIncludedMonths()
    {
        var last = new DateTime(To.Year, To.Month, 1);
        for (var month = new DateTime(From.Year, From.Month, 1); month <= last; month = month.AddMonths(1))
            yield return month;
    }
}
