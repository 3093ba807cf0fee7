/*
 * Computes an amount-weighted average day count through running totals that the caller holds, and
 * turns a day count into a date counted from today.
 */
using System;

namespace Dorlevel.Core.Utility
{
    public class ADAT
    {
        /// <summary>
        /// Adds amount to totalAmount and days×amount to product, then returns their ratio rounded
        /// half away from zero. For 100 due in 10 days and then 300 due in 30 days, the result is
        /// 10000/400 = 25.
        /// </summary>
        public static int AvarageDay(ref double product, ref double totalAmount,
                                    DateTime dueDate, DateTime ADAT, double amount)
        {
            DateTime mDueDate = new DateTime(dueDate.Year, dueDate.Month, dueDate.Day);
            DateTime mADAT = new DateTime(ADAT.Year, ADAT.Month, ADAT.Day);

            totalAmount = totalAmount + amount;
            product = product + (mDueDate - mADAT).Days * amount;

            if (totalAmount > 0)
            {
                return (product / totalAmount) > 0 ?
                        (int)Math.Round(product / totalAmount + 0.0, MidpointRounding.AwayFromZero) :
                        (int)Math.Round(product / totalAmount - 0.0, MidpointRounding.AwayFromZero);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Adds the day count to today's date at midnight.
        /// </summary>
        public static DateTime AvarageDate(int avarageDay)
        {
            DateTime nowDate = DateTime.Now;
            nowDate = new DateTime(nowDate.Year, DateTime.Now.Month, DateTime.Now.Day);
            return nowDate.AddDays(avarageDay);            
        }
    }
}
