/*
 * Serializable historical date range: either a predefined range type, or Custom with explicit
 * Start and End stored with DateTimeKind.Unspecified. Range builds a new IDateRange from these
 * fields on each read.
 */
using System;
using System.Runtime.Serialization;

namespace IXREVAN.Utils.FocusIntervals
{
    [DataContract]
    public class HistoricalFocusIntervalInfo
    {
        #region Properties

        [DataMember]
        public DateRangeType Type;
        [DataMember]
        public DateTime Start;
        [DataMember]
        public DateTime End;

        public IDateRange Range
        {
            get 
            {
                if (Type == DateRangeType.Custom)
                    return new CustomDateRange(Start, End);

                return PredefinedDateRange.FromType(Type);
            }
        }

        #endregion

        #region Constructors

        public HistoricalFocusIntervalInfo() { }

        public HistoricalFocusIntervalInfo(DateRangeType type)
        {
            // Custom needs dates, so it must go through a constructor that takes them.
            if (type == DateRangeType.Custom) 
                throw new NotImplementedException();
            
            Type = type;
        }

        public HistoricalFocusIntervalInfo(Range<DateTime> range)
            : this(range.Start, range.End)
        {
        }

        public HistoricalFocusIntervalInfo(DateTime start, DateTime end)
        {
            Type = DateRangeType.Custom;
            // Kind is cleared so the values are kept as plain wall-clock times, whatever kind they
            // arrived with.
            Start = DateTime.SpecifyKind(start, DateTimeKind.Unspecified);
            End = DateTime.SpecifyKind(end, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// For a predefined type, Start and End keep their default value, so two infos of the same
        /// predefined type compare equal.
        /// </summary>
        public HistoricalFocusIntervalInfo(IDateRange range)
        {
            Type = range.Type;
            if (Type == DateRangeType.Custom)
            {
                Range<DateTime> rangeOut = range.Range;
                Start = DateTime.SpecifyKind(rangeOut.Start, DateTimeKind.Unspecified);
                End = DateTime.SpecifyKind(rangeOut.End, DateTimeKind.Unspecified);
            }
        }

        #endregion

        #region GetHash/GetEquals

        public override int GetHashCode()
        {
            return Hash.GetHashCode((int)Type,
                Hash.GetHashCode(Start,
                    Hash.GetHashCode(End, 7)));
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind.
        /// </summary>
        public override bool Equals(object obj)
        {
            var info = obj as HistoricalFocusIntervalInfo;
            return info != null &&
                Type == info.Type && Start == info.Start && End == info.End;
        }

        #endregion
    }
}
