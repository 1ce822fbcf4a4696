using System;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Helpers for <see cref="DateTime"/>.</summary>
    public static class DatetimeX
    {
        /// <summary>
        /// The week of its month that the date falls in: weeks start on Monday, and the week that holds
        /// the 1st is week 1 (so the 1st on a Sunday is week 1 and Monday the 2nd is week 2).
        /// </summary>
        public static int WeekOfMonth(DateTime date)
        {
            int firstDayOffset = ((int)new DateTime(date.Year, date.Month, 1).DayOfWeek + 6) % 7;
            return (date.Day + firstDayOffset - 1) / 7 + 1;
        }
    }
}
