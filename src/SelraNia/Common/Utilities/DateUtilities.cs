using System;

namespace SelraNia.Common.Utilities
{
    /// <summary>
    /// Bounds of the current week, month, quarter and year. A start is the first day at midnight,
    /// an end is the last day at 23:59:59, as DateRange ends its periods. The week runs from Sunday
    /// to Saturday, as the default work week (Sun-Thu) starts on Sunday.
    /// </summary>
    public static class DateUtilities
    {
        public static DateTime? GetStartOfCurrentWeek()
        {
            var today = DateTime.Now.Date;
            return today.AddDays(-(int)today.DayOfWeek);
        }

        public static DateTime? GetEndOfCurrentWeek()
        {
            return EndOfDay(GetStartOfCurrentWeek().Value.AddDays(6));
        }

        public static DateTime? GetStartOfCurrentMonth()
        {
            var today = DateTime.Now;
            return new DateTime(today.Year, today.Month, 1);
        }

        public static DateTime? GetEndOfCurrentMonth()
        {
            return EndOfDay(GetStartOfCurrentMonth().Value.AddMonths(1).AddDays(-1));
        }

        /// <summary>
        /// Quarters are January to March, April to June, July to September and October to
        /// December.
        /// </summary>
        public static DateTime? GetStartOfCurrentQuarter()
        {
            var today = DateTime.Now;
            return new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
        }

        public static DateTime? GetEndOfCurrentQuarter()
        {
            return EndOfDay(GetStartOfCurrentQuarter().Value.AddMonths(3).AddDays(-1));
        }

        public static DateTime? GetStartOfCurrentYear()
        {
            return new DateTime(DateTime.Now.Year, 1, 1);
        }

        public static DateTime? GetEndOfCurrentYear()
        {
            return EndOfDay(new DateTime(DateTime.Now.Year, 12, 31));
        }

        private static DateTime EndOfDay(DateTime day)
        {
            return day.Date.AddDays(1).AddSeconds(-1);
        }
    }
}
