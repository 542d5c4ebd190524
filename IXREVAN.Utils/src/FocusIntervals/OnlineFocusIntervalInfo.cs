/*
 * Serializable online interval given as a count and a measurement value, with a helper that picks
 * the nearest of several intervals by length.
 */
using System;
using System.Runtime.Serialization;

namespace IXREVAN.Utils.FocusIntervals
{
    [DataContract]
    public class OnlineFocusIntervalInfo
    {
        [DataMember]
        public int Count { get; set; }
        [DataMember]
        public int Measurement { get; set; }

        /// <summary>
        /// Converts every interval to a TimeSpan through MeasuredTimeSpan and returns the index of
        /// the smallest absolute difference. Ties keep the earliest, so for 5 and 15 minutes
        /// against 10 minutes both differ by 5 and index 0 wins. An empty findIn gives null.
        /// </summary>
        public static int? FindClosest(OnlineFocusIntervalInfo findFor, OnlineFocusIntervalInfo[] findIn)
        {
            int? result = null;
            TimeSpan closestDiff = TimeSpan.MaxValue;

            TimeSpan valueTs = new MeasuredTimeSpan(findFor.Count, findFor.Measurement).TimeSpan;

            int index = 0;
            foreach (OnlineFocusIntervalInfo info in findIn)
            {
                TimeSpan currentTs = new MeasuredTimeSpan(info.Count, info.Measurement).TimeSpan;
                TimeSpan diff = currentTs > valueTs ? currentTs - valueTs : valueTs - currentTs;

                if (diff < closestDiff)
                {
                    closestDiff = diff;
                    result = index;
                }
                index++;
            }

            return result;
        }

        #region GetHashCode/Equals

        public override int GetHashCode()
        {
            return Hash.GetHashCode(Count, 
                Hash.GetHashCode(Measurement, 7));
        }

        public override bool Equals(object obj) 
        {
            var val = obj as OnlineFocusIntervalInfo;
            return val != null && Count == val.Count && Measurement == val.Measurement;
        }

        #endregion
    }
}
