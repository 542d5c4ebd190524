/*
 * Describes a named reporting period, either a fixed date range or one relative to now, and
 * renders its display text in a given time zone. The constructors pick a date-only or a
 * date-and-time pattern from the current culture depending on NowBased. GetCurrentName then
 * formats either the last Id seconds up to now or the stored range.
 */
using System;
using System.Globalization;

using IXREVAN.Utils;
using IXREVAN.Utils.Formatters;

namespace IXREVAN.Web.Util
{
    public class PeriodInfo
    {
        /// <summary>
        /// Copy constructor; copies every field.
        /// </summary>
        public PeriodInfo(PeriodInfo other)
        {
            DateTimeFormat = other.DateTimeFormat;
            Id = other.Id;
            Name = other.Name;
            IsLastInGroup = other.IsLastInGroup;
            IsHRef = other.IsHRef;
            IsDefault = other.IsDefault;
            NowBased = other.NowBased;
            Range = other.Range;
            Inclusive = other.Inclusive;
        }

        public PeriodInfo(string id, string name, Range<DateTime>? range, bool nowBased)
            : this(id, name, range, nowBased, true, false, false)
        {
        }

        public PeriodInfo(string id, string name, Range<DateTime>? range, bool nowBased, bool isHRef, bool isLastInGroup, bool isDefault)
        {
            NowBased = nowBased;
            string shortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Taken from the culture current at construction, not at formatting time.
            DateTimeFormat = NowBased ? shortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern : shortDatePattern;
            Id = id;
            Name = name;
            Range = range;
            IsHRef = isHRef;
            IsLastInGroup = isLastInGroup;
            IsDefault = isDefault;
            Inclusive = true;
        }

        public string GetCurrentName(TimeZoneInfo currentTimeZone)
        {
            DateTimeFormatProvider formatProvider = new DateTimeFormatProvider(null, currentTimeZone);

            int seconds;
            // A now-based period whose Id parses as a number is read as a span in seconds: Id
            // "3600" gives now minus one hour through now.
            if (NowBased && int.TryParse(Id, out seconds))
            {
                DateTime now = Timestamp.TzNow(currentTimeZone);
                return Format.DateRangeToString(now.AddSeconds(-seconds), now, formatProvider, DateTimeFormat);
            }
            // Otherwise Range must have a value, or .Value throws InvalidOperationException. With
            // Inclusive false the end is treated as exclusive and shown one day earlier.
            DateTime end = (Inclusive ? Range?.End : Range?.End.AddDays(-1)).Value;
            return Format.DateRangeToString((Range?.Start).Value, end, formatProvider, DateTimeFormat);
        }

        public TimeSpan Length()
        {
            // Measures Range as stored, ignoring Inclusive; no range gives zero.
            if (!Range.HasValue)
                return TimeSpan.Zero;

            return Range.Value.End - Range.Value.Start;
        }

        public string DateTimeFormat;
        public string Id;
        public string Name;
        public bool IsLastInGroup;
        public bool IsHRef;
        public bool IsDefault;
        public bool NowBased;
        public bool Inclusive;
        public Range<DateTime>? Range;
    }
}
