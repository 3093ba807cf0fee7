/*
 * Gives the first and last days of the current year, or of a given month in it, always using the
 * year of DateTime.Today.
 */
using System;
using Dorlevel;
using Dorlevel.Core;

namespace Dorlevel.Core.Date
{
    public static class DateCoreLib
    {
        public static DateTime BeginOfYear
        {
            get
            {
                return new DateTime(DateTime.Today.Year, 1, 1);
            }
        }

        public static DateTime EndOfYear
        {
            get
            {
                return new DateTime(DateTime.Today.Year, 12, 31);
            }
        }

        public static DateTime BeginOfMonth(byte month)
        {
            return new DateTime(DateTime.Today.Year, month, 1);
        }

        /// <summary>
        /// Takes the first day of the next month and steps back one day, so month 2 gives March 1
        /// less a day, which is February's last day. Month 12 becomes 13, which has no first day,
        /// so EndOfYear is used instead.
        /// </summary>
        public static DateTime EndOfMonth(byte month)
        {
            month++;
            if (month.Equals(13))
                return EndOfYear;

            DateTime dt = DateTime.Today;
            return new DateTime(dt.Year, month, 1).AddDays(-1);
        }

    }
}
