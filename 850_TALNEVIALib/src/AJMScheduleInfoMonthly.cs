/*
 * Turns monthly recurrence settings into the concrete run dates of a schedule. Every calendar day
 * from the start up to the expiry is enumerated, days outside the selected months are dropped, and
 * each kept day is tagged with its seven-day group within the month. The selected date type then
 * filters these candidates in one of two ways: by day-of-month numbers, optionally adding each
 * month's last day, or by group combined with weekday. Validation first empties the lists the
 * other date type would use, then checks that the active type has every selection it needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core.Data;

namespace TALNEVIALib
{
    public sealed class AJMScheduleInfoMonthly : AJMScheduleInfo
    {
        /// <summary>
        /// Typed reference to the same settings object handed to the base constructor, so the
        /// monthly-only lists can be read without casting.
        /// </summary>
        AJMRecurMonthly fRecurMonthly;

        #region Nested type: CalculationDate

        /// <summary>
        /// Pairs a candidate day with its week-of-month group so the weekday filter can use the
        /// group without recomputing it.
        /// </summary>
        struct CalculationDate
        {
            public DateTime SelectedDatetime;
            public AJMRecurMonthly.DayGroups DayGroup;
        }

        #endregion

        /// <summary>
        /// The do-while only tests the expiry after a day has been handled, so the start day is
        /// always examined, even when it already lies past expiry. Each step keeps the time of day
        /// from StartDateTime and compares it with the expiry's time. For example, a start at 09:00
        /// and an expiry at 08:00 leave the expiry's own day out.
        /// </summary>
        List<CalculationDate> BuildCalculationDates()
        {
            List<CalculationDate> result = new List<CalculationDate>();
            DateTime t = fRecurMonthly.StartDateTime;
            do
            {
                // The month number is cast to Months and looked up in SelectedMonths; only
                // matching days become candidates.
                if (fRecurMonthly.SelectedMonths.IndexOf((AJMRecurMonthly.Months) t.Month) > -1)
                {
                    // DayGroup is ((Day - 1) / 7) + 1 using integer division, so day 10 gives 9 / 7 + 1
                    // = 2.
                    CalculationDate s = new CalculationDate
                                            {
                                                SelectedDatetime = t,
                                                DayGroup = (AJMRecurMonthly.DayGroups) (((t.Day - 1)/7) + 1)
                                            };
                    // Days 29 to 31 land in group 5, which only some months reach.
                    result.Add(s);
                }

                t = t.AddDays(1);
            } while (t <= fRecurMonthly.ExtendedSettings.ExpireDateTime);

            return result;

        }

        /// <summary>
        /// True when the DayLast marker is among the selected days; it stands for each month's
        /// final day rather than for a fixed number.
        /// </summary>
        bool LastDayOptionSelected()
        {
            return (fRecurMonthly.SelectedDays.IndexOf(AJMRecurMonthly.MonthDay.DayLast) > -1);
        }

        protected override void IntCalculateSelectedDays()
        {
            List<CalculationDate> allDates = BuildCalculationDates();

            IEnumerable<DateTime> selected = null;

            switch (fRecurMonthly.SelectedDateType)
            {
                case AJMRecurMonthly.DateType.stSpecificDays:
                    // With DayLast selected, a day passes if its number, cast to MonthDay, is
                    // selected or if it is the month's last day. So in a non-leap February, day 28
                    // passes even when DayLast is the only selection.
                    if (LastDayOptionSelected())
                        selected = from cd in allDates
                                   where
                                       (fRecurMonthly.SelectedDays.IndexOf(
                                           (AJMRecurMonthly.MonthDay) cd.SelectedDatetime.Day) > -1) ||
                                       DateTime.DaysInMonth(cd.SelectedDatetime.Year, cd.SelectedDatetime.Month) ==
                                       cd.SelectedDatetime.Day
                                   select cd.SelectedDatetime;
                    else
                        selected = from cd in allDates
                                   where
                                       fRecurMonthly.SelectedDays.IndexOf((AJMRecurMonthly.MonthDay) cd.SelectedDatetime.Day) >
                                       -1
                                   select cd.SelectedDatetime;
                    break;
                case AJMRecurMonthly.DateType.stDayofWeek:
                    // A day passes only if both its group and its weekday are selected, so group 2
                    // with Monday yields the Monday that falls on days 8 to 14.
                    selected = from cd in allDates
                               where
                                   fRecurMonthly.SelectedDayGroups.IndexOf(cd.DayGroup) >
                                   -1 && fRecurMonthly.SelectedDaysofWeek.IndexOf(cd.SelectedDatetime.DayOfWeek) > -1
                               select cd.SelectedDatetime;
                    break;
            }
            // Results are appended to SelectedDayList without clearing it first.
            this.SelectedDayList.AddRange(selected);
        }

        /// <summary>
        /// Clearing the lists of the inactive date type changes the shared settings object itself.
        /// After that, only the first missing selection is reported in LastError. Months are
        /// checked before days, so with no months and no days only the month message is set.
        /// </summary>
        protected override bool IntCriteriasOK()
        {
            bool result = false;

            if (fRecurMonthly.SelectedDateType == AJMRecurMonthly.DateType.stDayofWeek)
            {
                fRecurMonthly.SelectedDays.Clear();    
            }
            else
            {
                fRecurMonthly.SelectedDayGroups.Clear();
                fRecurMonthly.SelectedDaysofWeek.Clear();
            }
            
            if (fRecurMonthly.SelectedMonths.Count == 0)
            {
                LastError = "At least one month should be selected for 'monthly job delegation'";
                return result;
            }
            else
            {
                if (fRecurMonthly.SelectedDateType == AJMRecurMonthly.DateType.stSpecificDays)
                {
                    result = (fRecurMonthly.SelectedDays.Count > 0);
                    if (!result) 
                        LastError = "At least one day should be selected on daily assignment for 'monthly job delegation'";
                }
                else
                {
                    // The weekday type needs both a group and a weekday; when both are empty the
                    // group message is the one set.
                    result = (fRecurMonthly.SelectedDayGroups.Count > 0) && (fRecurMonthly.SelectedDaysofWeek.Count > 0);
                    if (!result)
                    {
                        if (fRecurMonthly.SelectedDayGroups.Count <= 0)
                            LastError =
                                "At least one daygroup should be selected on 'DayOfWeek' assignment for 'monthly job delegation'";
                        else if (fRecurMonthly.SelectedDaysofWeek.Count <= 0)
                            LastError =
                                "At least one 'DayOfWeek' should be selected on 'DayOfWeek' assignment for 'monthly job delegation'";
                    }
                }
            }
            return result;
        }

        public AJMScheduleInfoMonthly(AJMRecurMonthly RecurMonthly)
            : base(AJMScheduleType.astMonthly, RecurMonthly)
        {
            fRecurMonthly = RecurMonthly;
        }
    }
}
