/*
 * Turns a recurrence definition into a concrete list of run times held in SelectedDayList.
 * CalculateSelectedDays clears the list, has the daily or weekly subclass fill in base dates up to
 * expiry, and then has CalculateExtendedSettings insert repeat times after each base date.
 * CriteriasOK runs the subclass's interval check and then requires the repeat interval not to
 * exceed the repeat duration, leaving a message in LastError on failure. Each subclass keeps its
 * own typed reference to the same recurrence object it passes to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Common;
using Dorlevel.Core.Data;
using System.ComponentModel;

namespace TALNEVIALib
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class AJMScheduleBase
    {
        public AJMScheduleType ScheduleType;
        public string LastError = "";
        
        protected AJMScheduleBase() { }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class AJMScheduleInfo:AJMScheduleBase
    {
        AJMRecurBase fRecurInfo;
        public List<DateTime> SelectedDayList;

        abstract protected void IntCalculateSelectedDays();
        abstract protected bool IntCriteriasOK();

        /// <summary>
        /// After each base date, times spaced by the RepeatTask value in minutes are added for
        /// RepeatDuration minutes, as long as each new time falls before ExpireDateTime. For
        /// example, base 08:00 with a step of 15 and a duration of 60 adds 08:15, 08:30, 08:45 and
        /// 09:00, because the end check runs before each step.
        /// </summary>
        protected void CalculateExtendedSettings()
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fRecurInfo))
                return;

            if (fRecurInfo.ExtendedSettings.RepeatTask == Dorlevel.Core.Data.AJMRecurExSettings.TaskRepeatition.trNone)
                return;

            // The new times are gathered first and inserted afterwards, because inserting into
            // SelectedDayList while looping over it would invalidate the enumerator. A base date
            // that occurs twice makes Dictionary.Add throw an ArgumentException.
            Dictionary<DateTime, List<DateTime>> NewDatesDict = new Dictionary<DateTime,List<DateTime>>();
            int recurDiffInt = (int)fRecurInfo.ExtendedSettings.RepeatTask;
            
            foreach (DateTime OldExecDate in SelectedDayList)
	        {
		        DateTime timeCounter = OldExecDate;
                DateTime timeEnd = OldExecDate.AddMinutes((int)fRecurInfo.ExtendedSettings.RepeatDuration);
                List<DateTime> newCalculatedDates = new List<DateTime>();
          
                while (timeCounter < timeEnd && timeCounter.AddMinutes(recurDiffInt) < fRecurInfo.ExtendedSettings.ExpireDateTime)
                {
                    timeCounter = timeCounter.AddMinutes(recurDiffInt);
                    newCalculatedDates.Add(timeCounter);
                }
                NewDatesDict.Add(OldExecDate,newCalculatedDates);
            }
   
            IEnumerator<DateTime>  dictEnumerator;
            dictEnumerator = NewDatesDict.Keys.GetEnumerator();
            dictEnumerator.Reset();
            
            while (dictEnumerator.MoveNext())
            {
                DateTime keyDate = dictEnumerator.Current;
                int index = SelectedDayList.IndexOf(keyDate);
                if (index == -1)
                    throw new Exception("Error building date list");

                // The repeat times are inserted right after their base date, so the list stays in
                // time order when the base dates were in order.
                SelectedDayList.InsertRange(index + 1, NewDatesDict[keyDate]);
            }
            
        }

        public AJMScheduleInfo(Dorlevel.Core.Data.AJMScheduleType scheduleType, Dorlevel.Core.Data.AJMRecurBase recurInfo)
        {
            ScheduleType = scheduleType;
            SelectedDayList = new List<DateTime>();
            fRecurInfo = recurInfo;
        }

        public virtual void CalculateSelectedDays()
        {
            SelectedDayList.Clear();
            IntCalculateSelectedDays();
            CalculateExtendedSettings();
        }

        public bool CriteriasOK()
        {
            // The repeat check runs only when the subclass check passes. It reads fRecurInfo
            // without a null check.
            bool retVal = IntCriteriasOK();
            if (retVal)
            {
                retVal = ((fRecurInfo.ExtendedSettings.RepeatTask == Dorlevel.Core.Data.AJMRecurExSettings.TaskRepeatition.trNone)
                        || ((int)fRecurInfo.ExtendedSettings.RepeatTask <= (int)fRecurInfo.ExtendedSettings.RepeatDuration));
                if (!retVal)
                    LastError = "The repeatition interval must be less than or equal to the repeation duration";
            }
            return retVal;
        }

        public AJMRecurBase RecurInfo
        {
            get { return fRecurInfo; }
            set { fRecurInfo = value; }
        }

    }

    public sealed class AJMScheduleInfoDaily:AJMScheduleInfo
    {
        Dorlevel.Core.Data.AJMRecurDaily fRecurDaily;

        protected override void IntCalculateSelectedDays()
        {
            // Dates run from StartDateTime in steps of Interval days, strictly before
            // ExpireDateTime. For example, day 1 with Interval 2 and expiry on day 6 gives days 1,
            // 3 and 5. The loop advances only for a positive Interval, which is what
            // IntCriteriasOK checks.
            for (DateTime ExecuteDay = fRecurDaily.StartDateTime; 
                ExecuteDay.CompareTo(fRecurDaily.ExtendedSettings.ExpireDateTime) < 0;
                ExecuteDay = ExecuteDay.AddDays(fRecurDaily.Interval))
            {
                SelectedDayList.Add(ExecuteDay);
            }
        }

        protected override bool IntCriteriasOK()
        {
            bool retVal = (fRecurDaily.Interval > 0);
            if (!retVal)
                this.LastError = "Interval must be a positive value...";
            return retVal;
        }

        public AJMScheduleInfoDaily(Dorlevel.Core.Data.AJMRecurDaily RecurDaily)
            : base(AJMScheduleType.astDaily, RecurDaily)
        {
            fRecurDaily = RecurDaily;
        }
    }

    public sealed class AJMScheduleInfoWeekly : AJMScheduleInfo
    {
        Dorlevel.Core.Data.AJMRecurWeekly fRecurWeekly;

        private List<DateTime> BuildCalculationDates()
        {
            // Walks forward one day at a time and, on reaching a Sunday, skips Interval-1 further
            // weeks, so weeks are counted Sunday through Saturday. For example, with Interval 2
            // and a Wednesday start, Wednesday to Saturday are kept, the next Sunday is skipped to
            // the one after, and that whole week is kept. The do-while always adds the start date,
            // and dates on the expiry itself are included.
            List<DateTime> calculationDates = new List<DateTime>();
            DateTime dayCounter = fRecurWeekly.StartDateTime;
            do
            {
                calculationDates.Add(dayCounter);
                dayCounter = dayCounter.AddDays(1);

                if (dayCounter.DayOfWeek == DayOfWeek.Sunday)
                {
                    dayCounter = dayCounter.AddDays((fRecurWeekly.Interval - 1) * 7);
                }

            } while (dayCounter <= fRecurWeekly.ExtendedSettings.ExpireDateTime);

            return calculationDates;
        }

        protected override void IntCalculateSelectedDays()
        {
            List<DateTime> calculationDates = BuildCalculationDates();
            // Keeps only the dates whose weekday is in SelectedDayofWeek. The query is deferred
            // and runs when AddRange consumes it. AddDays preserves the time of day from
            // StartDateTime.
            var selectedDays = from d in calculationDates
                        where fRecurWeekly.SelectedDayofWeek.IndexOf(d.DayOfWeek) > -1
                        select (d);

            SelectedDayList.AddRange(selectedDays);
        }

        protected override bool IntCriteriasOK()
        {
            bool retVal = (fRecurWeekly.Interval > 0);
            if (!retVal)
                this.LastError = "Interval must be a positive value...";
            return retVal;
        }

        public AJMScheduleInfoWeekly(Dorlevel.Core.Data.AJMRecurWeekly RecurWeekly)
            : base(AJMScheduleType.astWeekly, RecurWeekly)
        {
            fRecurWeekly = RecurWeekly;
        }
    }
}
