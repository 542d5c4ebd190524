/*
 * Time units are declared from smallest to largest, so comparing their values compares unit sizes.
 */
using IXREVAN.Utils.Data;

namespace IXREVAN.PingMonitor.Core.Web
{
    public enum DateTimeMeasureUnitExt
    {
        Millisecond,
        Second,
        Minute,
        Hour,
        Day,
        Week,
        Month,
        Quarter,
        Year
    }
}
