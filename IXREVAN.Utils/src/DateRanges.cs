using System;
using System.Globalization;

namespace IXREVAN.Utils;

/// <summary>
/// A range of whole days fixed by its type and resolved against "today" in a time zone. Start and
/// End are dates (00:00, wall-clock of the zone) and both are included.
/// </summary>
public class PredefinedDateRange : IDateRange
{
	public static readonly PredefinedDateRange Today = new PredefinedDateRange(DateRangeType.Today);

	/// <summary>
	/// The ranges reaching into the past, offered for history and statistics.
	/// </summary>
	public static readonly PredefinedDateRange[] HistoryRanges = new PredefinedDateRange[]
	{
		new PredefinedDateRange(DateRangeType.Yesterday),
		new PredefinedDateRange(DateRangeType.PastWeek),
		new PredefinedDateRange(DateRangeType.LastWeek),
		new PredefinedDateRange(DateRangeType.PastMonth),
		new PredefinedDateRange(DateRangeType.LastMonth),
		new PredefinedDateRange(DateRangeType.PastThreeMonth),
		new PredefinedDateRange(DateRangeType.PastSixMonth),
		new PredefinedDateRange(DateRangeType.PastYear),
	};

	private readonly DateRangeType type;

	private PredefinedDateRange(DateRangeType type)
	{
		this.type = type;
	}

	public static PredefinedDateRange FromType(DateRangeType type)
	{
		if (type == Today.Type)
			return Today;
		PredefinedDateRange range = Array.Find(HistoryRanges, r => r.Type == type);
		if (range == null)
			throw new ArgumentOutOfRangeException("type");
		return range;
	}

	/// <summary>
	/// Identifier used in URLs: the type name in lower case.
	/// </summary>
	public string ID
	{
		get { return type.ToString().ToLowerInvariant(); }
	}

	public DateRangeType Type
	{
		get { return type; }
	}

	/// <summary>
	/// The range resolved against today in the local time zone.
	/// </summary>
	public Range<DateTime> Range
	{
		get { return GetRange(TimeZoneInfo.Local); }
	}

	public Range<DateTime> GetRange(TimeZoneInfo timeZone)
	{
		DateTime today = DateTime.SpecifyKind(Timestamp.TzNow(timeZone).Date, DateTimeKind.Unspecified);
		switch (type)
		{
			case DateRangeType.Today:
				return new Range<DateTime>(today, today);
			case DateRangeType.Yesterday:
				return new Range<DateTime>(today.AddDays(-1), today.AddDays(-1));
			case DateRangeType.PastWeek:
				return new Range<DateTime>(today.AddDays(-6), today);
			case DateRangeType.PastMonth:
				return new Range<DateTime>(today.AddMonths(-1).AddDays(1), today);
			case DateRangeType.PastThreeMonth:
				return new Range<DateTime>(today.AddMonths(-3).AddDays(1), today);
			case DateRangeType.PastSixMonth:
				return new Range<DateTime>(today.AddMonths(-6).AddDays(1), today);
			case DateRangeType.PastYear:
				return new Range<DateTime>(today.AddYears(-1).AddDays(1), today);
			case DateRangeType.LastWeek:
				{
					// The calendar week before the current one, starting on the culture's first day.
					DayOfWeek first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
					DateTime weekStart = today.AddDays(-((7 + (today.DayOfWeek - first)) % 7)).AddDays(-7);
					return new Range<DateTime>(weekStart, weekStart.AddDays(6));
				}
			case DateRangeType.LastMonth:
				{
					DateTime monthStart = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
					return new Range<DateTime>(monthStart, monthStart.AddMonths(1).AddDays(-1));
				}
			default:
				throw new InvalidOperationException();
		}
	}

	public override string ToString()
	{
		return ID;
	}
}

/// <summary>
/// A range with explicit dates.
/// </summary>
public class CustomDateRange : IDateRange
{
	public CustomDateRange(DateTime start, DateTime end)
		: this(new Range<DateTime>(start, end))
	{
	}

	public CustomDateRange(Range<DateTime> range)
	{
		Range = range;
	}

	public DateRangeType Type
	{
		get { return DateRangeType.Custom; }
	}

	public Range<DateTime> Range { get; set; }
}
