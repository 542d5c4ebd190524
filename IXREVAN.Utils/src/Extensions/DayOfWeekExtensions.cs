/*
 * Maps each System.DayOfWeek value to the WeekDaysExt member of the same name.
 */
using System;

namespace IXREVAN.Utils.Extensions
{
    public static class DayOfWeekExtensions
    {
        public static WeekDaysExt ToWeekDays(this DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday:
                    return WeekDaysExt.Monday;
                case DayOfWeek.Tuesday:
                    return WeekDaysExt.Tuesday;
                case DayOfWeek.Wednesday:
                    return WeekDaysExt.Wednesday;
                case DayOfWeek.Thursday:
                    return WeekDaysExt.Thursday;
                case DayOfWeek.Friday:
                    return WeekDaysExt.Friday;
                case DayOfWeek.Saturday:
                    return WeekDaysExt.Saturday;
                case DayOfWeek.Sunday:
                    return WeekDaysExt.Sunday;
                default:
                    // Reached only for an integer cast to DayOfWeek outside the seven named days,
                    // such as (DayOfWeek)7, which throws InvalidOperationException.
                    throw new InvalidOperationException();
            }
        }

    }
}
