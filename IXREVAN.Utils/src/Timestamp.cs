using System;

namespace IXREVAN.Utils;

/// <summary>
/// Current time and the Unix epoch, in UTC or in a given zone.
/// </summary>
public static class Timestamp
{
	/// <summary>
	/// 1970-01-01 00:00 UTC; JavaScript timestamps are milliseconds from it.
	/// </summary>
	public static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	public static DateTime UtcNow
	{
		get { return DateTime.UtcNow; }
	}

	/// <summary>
	/// The epoch as wall-clock time of the zone, for offsets of zone-local times.
	/// </summary>
	public static DateTime UnixEpochTz(TimeZoneInfo timeZone)
	{
		return UnixEpoch.ConvertFromUtc(timeZone);
	}

	/// <summary>
	/// Current wall-clock time in the zone.
	/// </summary>
	public static DateTime TzNow(TimeZoneInfo timeZone)
	{
		return UtcNow.ConvertFromUtc(timeZone);
	}
}

/// <summary>
/// UTC time of the remote server: the local clock corrected by the difference measured at the
/// last Synchronize.
/// </summary>
public static class RemoteTimestamp
{
	private static long offsetTicks;

	public static DateTime UtcNow
	{
		get { return DateTime.UtcNow.AddTicks(System.Threading.Interlocked.Read(ref offsetTicks)); }
	}

	/// <summary>
	/// Takes the server's current UTC time.
	/// </summary>
	public static void Synchronize(DateTime remoteUtcNow)
	{
		System.Threading.Interlocked.Exchange(ref offsetTicks, (remoteUtcNow - DateTime.UtcNow).Ticks);
	}
}

/// <summary>
/// Conversions between UTC and the wall-clock time of a zone.
/// </summary>
public static class DateTimeExtension
{
	/// <summary>
	/// Converts a UTC time to the zone. With checkKind false the Kind of the value is ignored and
	/// the value is taken as UTC; otherwise a Local value is refused as by TimeZoneInfo.
	/// </summary>
	public static DateTime ConvertFromUtc(this DateTime utc, TimeZoneInfo timeZone, bool checkKind = true)
	{
		return TimeZoneInfo.ConvertTimeFromUtc(checkKind ? utc : DateTime.SpecifyKind(utc, DateTimeKind.Utc), timeZone);
	}

	/// <summary>
	/// Converts a wall-clock time of the zone to UTC; a value already in UTC is returned as it is.
	/// </summary>
	public static DateTime ConvertToUtc(this DateTime time, TimeZoneInfo timeZone)
	{
		if (time.Kind == DateTimeKind.Utc)
			return time;
		return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(time, DateTimeKind.Unspecified), timeZone);
	}
}

public static class UtcOffset
{
	/// <summary>
	/// Formats an offset from UTC as +hh:mm or -hh:mm.
	/// </summary>
	public static string Format(TimeSpan offset)
	{
		return (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString(@"hh\:mm");
	}
}
