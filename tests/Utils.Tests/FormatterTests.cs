/*
 * Checks the formatting helpers against the resource strings they use, so the expected texts
 * follow whatever those resources contain. The tests cover sizes and transfer speeds, time spans
 * at each format and precision, time zone conversion of dates, ordinals, version strings and lists
 * of names.
 */
using System;
using IXREVAN.Utils;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.Properties;
using Xunit;

public class FormatterTests
{
    [Fact]
    public void SizesUseBinarySteps()
    {
        // Below 1024 the byte count is shown whole. 1536 is 1.5 of the next unit, printed with two
        // decimals.
        Assert.Equal("999 " + Resources.String34, Formatter.FormatSize(999));
        Assert.Equal((1536 / 1024.0).ToString("F2") + " " + Resources.String35, Formatter.FormatSize(1536));
        // A speed is the size text followed by "/s", but zero has its own resource text.
        Assert.Equal(Formatter.FormatSize(2048) + "/s", Formatter.FormatTransferSpeed(2048));
        Assert.Equal(Resources.String55, Formatter.FormatTransferSpeed(0));
        // HumanReadableSize uses fixed unit names. 1023950 bytes is 999.95 KB, yet it is shown in
        // MB, so the switch to MB happens below 1000 KB.
        Assert.Equal("0 B", DataSizeFormatter.HumanReadableSize(0));
        Assert.Equal(string.Format("{0:n1} KB", 1.5m), DataSizeFormatter.HumanReadableSize(1536));
        Assert.Equal(string.Format("{0:n1} MB", 1023950m / 1024 / 1024), DataSizeFormatter.HumanReadableSize(1023950));
        // A value that is not a number comes back as its own text.
        Assert.Equal("text", new DataSizeFormatter().Format("text"));
    }

    [Fact]
    public void TimeSpansFollowFormatAndPrecision()
    {
        // The span is 2 days 03:04:05 and 6 ms. Short at seconds precision prints the days and
        // then hh:mm:ss, dropping the milliseconds.
        var span = new TimeSpan(2, 3, 4, 5, 6);
        Assert.Equal("2 " + Resources.String44 + " 03:04:05", Formatter.FormatTimeSpan(span, TimeSpanFormat.Short, TimeSpanPrecision.Seconds));
        // Minutes precision prints only hh:mm, so the 5 seconds are lost.
        Assert.Equal("03:04", Formatter.FormatTimeSpan(new TimeSpan(3, 4, 5), TimeSpanFormat.Short, TimeSpanPrecision.Minutes));
        // Milliseconds precision adds a three-digit fraction, so 1500 ms gives 00:00:01.500.
        Assert.Equal("00:00:01.500", Formatter.FormatTimeSpan(TimeSpan.FromMilliseconds(1500), TimeSpanFormat.Short, TimeSpanPrecision.Milliseconds));
        // Default at seconds precision prints a resource text for a span under one second, here
        // 300 ms.
        Assert.Equal(Resources.LessThan1sec, Formatter.FormatTimeSpan(TimeSpan.FromMilliseconds(300), TimeSpanFormat.Default, TimeSpanPrecision.Seconds));
        // Default prints d.hh:mm:ss, and minutes precision sets the seconds to 00.
        Assert.Equal("1.02:03:00", Formatter.FormatTimeSpan(new TimeSpan(1, 2, 3, 4), TimeSpanFormat.Default, TimeSpanPrecision.Minutes));
        // Medium puts each number directly before its unit text, hours then minutes, with no
        // spaces. Zero gets a text of its own.
        Assert.Equal("3" + Resources.String31 + "4" + Resources.String32, Formatter.FormatTimeSpan(new TimeSpan(3, 4, 5), TimeSpanFormat.Medium, TimeSpanPrecision.Minutes));
        Assert.Equal(Resources.String29, Formatter.FormatTimeSpan(TimeSpan.Zero, TimeSpanFormat.Medium, TimeSpanPrecision.Seconds));
        // Long writes the unit names in lower case and leaves out the zero minutes between hours
        // and seconds.
        Assert.Equal("1 " + Resources.String45.ToLower() + " 5 " + Resources.String50.ToLower(),
            Formatter.FormatTimeSpan(new TimeSpan(1, 0, 5), TimeSpanFormat.Long, TimeSpanPrecision.Seconds));
        Assert.Equal(Resources.String84, new TimeSpanFormatProvider().Format(null));
    }

    [Fact]
    public void DatesConvertOnlyUtcValues()
    {
        // A fixed zone two hours ahead of UTC, with no daylight saving rules.
        var zone = TimeZoneInfo.CreateCustomTimeZone("plus2", TimeSpan.FromHours(2), "plus2", "plus2");
        var provider = new DateTimeFormatProvider("none", zone);
        // Only UTC values are shifted: 03:04 UTC shows as 05:04, while the same time marked
        // Unspecified prints unchanged.
        Assert.Equal("2020-01-02 05:04", provider.Format("yyyy-MM-dd HH:mm", new DateTime(2020, 1, 2, 3, 4, 0, DateTimeKind.Utc)));
        Assert.Equal("2020-01-02 03:04", provider.Format("yyyy-MM-dd HH:mm", new DateTime(2020, 1, 2, 3, 4, 0, DateTimeKind.Unspecified)));
        // A null value gives the text passed to the constructor, and a value that is not a date
        // gives null.
        Assert.Equal("none", provider.Format("yyyy", null));
        Assert.Null(provider.Format("yyyy", 5));
    }

    [Fact]
    public void OrdinalsVersionsAndListings()
    {
        // 11, 12 and 13 take th even though they end in 1, 2 and 3. 21 takes st, and 112 takes th.
        Assert.Equal(new[] { "1st", "2nd", "3rd", "4th", "11th", "12th", "13th", "21st", "112th" },
            Array.ConvertAll(new[] { 1, 2, 3, 4, 11, 12, 13, 21, 112 }, Formatter.AddOrdinal));
        // The fourth part is dropped in both forms. With a Version, a zero third part is left off
        // as well, and a one-part string stays as it is.
        Assert.Equal("7.1", Formatter.FormatVersion(new Version(7, 1, 0, 12)));
        Assert.Equal("7.1.2", Formatter.FormatVersion("7.1.2.12"));
        Assert.Equal("7", Formatter.FormatVersion("7"));
        // Each name is quoted and the names are joined with commas, with the last one joined by a
        // resource word.
        Assert.Equal("'a', 'b' " + Resources.String678 + " 'c'", Formatter.FormatNames(new[] { "a", "b", "c" }));
        // With a limit of 2, the first two of five items are listed, followed by a resource text
        // filled with the 3 items left out.
        Assert.Equal("a, b" + string.Format(Resources.String591, 3), Formatter.FormatEnumerable(new[] { "a", "b", "c", "d", "e" }, false, 2));
        Assert.Equal(Resources.Infinite, new InfiniteFormatter().Format(int.MaxValue));
    }
}
