/*
 * Serializable description of a focus interval, either online or historical, tied to a time zone
 * by ID. Only the two intervals and the zone ID are serialized. The TimeZoneInfo is resolved from
 * the ID on demand and cached, falling back to DefaultTimeZone. The historical range is computed
 * in that zone and can be converted to UTC.
 */
using System;
using System.Runtime.Serialization;

namespace IXREVAN.Utils.FocusIntervals
{
    [DataContract]
    public class FocusIntervalInfo
    {
        #region Properties

        [DataMember]
        public OnlineFocusIntervalInfo OnlineInterval;
        [DataMember]
        public HistoricalFocusIntervalInfo HistoricalInterval;

        [DataMember]
        private string timeZoneId;
        [IgnoreDataMember]
        public string TimeZoneId
        {
            get { return timeZoneId; }
            set 
            { 
                // Clears the cached zone so the next TimeZone read resolves the new ID.
                if (timeZoneId != value)
                    tzInfo = null;
                timeZoneId = value; 
            }
        }
        [IgnoreDataMember]
        public TimeZoneInfo DefaultTimeZone;

        [IgnoreDataMember]
        private TimeZoneInfo tzInfo;
        [IgnoreDataMember]
        public TimeZoneInfo TimeZone
        {
            get
            {
                // A failed lookup is swallowed and not cached, so each read retries it and returns
                // DefaultTimeZone in the meantime.
                if (tzInfo == null && !String.IsNullOrEmpty(TimeZoneId))
                {
                    try
                    {
                        tzInfo = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneId);
                    }
                    catch (Exception) { }
                }
                return tzInfo != null ? tzInfo : DefaultTimeZone;
            }
        }

        #endregion

        #region Constructors

        public FocusIntervalInfo() { }

        public FocusIntervalInfo(string timeZoneId, OnlineFocusIntervalInfo onlineInterval)
        {
            TimeZoneId = timeZoneId;
            OnlineInterval = onlineInterval;
        }

        public FocusIntervalInfo(string timeZoneId, HistoricalFocusIntervalInfo historicalInterval)
        {
            TimeZoneId = timeZoneId;
            HistoricalInterval = historicalInterval;
        }
        #endregion

        #region GetHistoricalRange/GetHistoricalRangeUtc

        /// <summary>
        /// Requires HistoricalInterval to be set. Custom ranges use the stored dates, and
        /// predefined ones are resolved in TimeZone. Unless inclusive is set, End moves one day
        /// later to serve as an exclusive bound, so a range ending on day D covers all of D.
        /// </summary>
        public Range<DateTime> GetHistoricalRange(bool inclusive = false)
        {
            Range<DateTime> range = HistoricalInterval.Type == DateRangeType.Custom ? 
                HistoricalInterval.Range.Range : 
                ((PredefinedDateRange)HistoricalInterval.Range).GetRange(TimeZone);

            if (!inclusive)
                range.End = range.End.AddDays(1);

            return range;
        }

        public Range<DateTime> GetHistoricalRangeUtc(bool inclusive = false)
        {
            var range = GetHistoricalRange(inclusive);
            var tzInfo = TimeZone;
            // Converts both bounds with the same resolved zone, which may be DefaultTimeZone.
            return new Range<DateTime>(range.Start.ConvertToUtc(tzInfo), range.End.ConvertToUtc(tzInfo));
        }

        #endregion

        #region GetHashCode/Equals

        public override int GetHashCode()
        {
            // Uses only the zone ID and which intervals are present, so objects that Equals treats
            // as equal always get the same hash.
            return (TimeZoneId != null ? TimeZoneId.GetHashCode() : 0) ^ (OnlineInterval != null ? 1 : 0) ^ (HistoricalInterval != null ? 2 : 0);
        }

        public override bool Equals(object obj)
        {
            var val = obj as FocusIntervalInfo;

            return val != null &&
                Object.Equals(TimeZoneId, val.TimeZoneId) &&
                Object.Equals(OnlineInterval, val.OnlineInterval) &&
                Object.Equals(HistoricalInterval, val.HistoricalInterval);
        }

        #endregion
    }
}
