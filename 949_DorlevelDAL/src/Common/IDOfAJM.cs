/*
 * Holds the settings of a recurring schedule as a serializable input-data object. Each property
 * keeps no field of its own and stores its value under a string key through the inherited GetValue
 * and SetValue. The settings cover the schedule type and start, daily and weekly intervals, the
 * monthly choice of days, months, day groups and weekdays, an expiry time, and the repeat and stop
 * options.
 */
using Dorlevel.Core.Data;
using Dorlevel.Database.DAL;
using System;
using System.Collections.Generic;

namespace Dorlevel.DAL.Common
{
    [Serializable]
    public class IDOfAJM: NECOInputData
    {
        /// <summary>
        /// Each key string matches its property name, so renaming a key without the property leaves
        /// values stored under the old key unread.
        /// </summary>
        public AJMScheduleType ScheduleType { 
            get { return GetValue<AJMScheduleType>("ScheduleType"); } 
            set { SetValue("ScheduleType", value); }
        }
        public DateTime StartDateTime { 
            get { return GetValue<DateTime>("StartDateTime"); } 
            set { SetValue("StartDateTime", value); }
        }
        public int DailyInterval { 
            get { return GetValue<int>("DailyInterval"); } 
            set { SetValue("DailyInterval", value); }
        }
        public int WeeklyInterval { 
            get { return GetValue<int>("WeeklyInterval"); } 
            set { SetValue("WeeklyInterval", value); }
        }
        /// <summary>
        /// Weekly and monthly weekdays use separate keys, so setting this list leaves
        /// SelectedDaysofWeekForMonthly unchanged.
        /// </summary>
        public List<DayOfWeek> SelectedDaysofWeekForWeekly { 
            get { return GetValue<List<DayOfWeek>>("SelectedDaysofWeekForWeekly"); } 
            set { SetValue("SelectedDaysofWeekForWeekly", value); }
        }
        public List<AJMRecurMonthly.MonthDay> SelectedDays { 
            get { return GetValue<List<AJMRecurMonthly.MonthDay>>("SelectedDays"); } 
            set { SetValue("SelectedDays", value); }
        }
        public List<AJMRecurMonthly.Months> SelectedMonths { 
            get { return GetValue<List<AJMRecurMonthly.Months>>("SelectedMonths"); } 
            set { SetValue("SelectedMonths", value); }
        }
        public List<AJMRecurMonthly.DayGroups> SelectedDayGroups { 
            get { return GetValue<List<AJMRecurMonthly.DayGroups>>("SelectedDayGroups"); } 
            set { SetValue("SelectedDayGroups", value); }
        }
        /// <summary>
        /// This is the monthly counterpart of SelectedDaysofWeekForWeekly and is stored under its
        /// own key.
        /// </summary>
        public List<DayOfWeek> SelectedDaysofWeekForMonthly { 
            get { return GetValue<List<DayOfWeek>>("SelectedDaysofWeekForMonthly"); } 
            set { SetValue("SelectedDaysofWeekForMonthly", value); }
        }
        public AJMRecurMonthly.DateType SelectedDateType { 
            get { return GetValue<AJMRecurMonthly.DateType>("SelectedDateType"); } 
            set { SetValue("SelectedDateType", value); }
        }
        public DateTime ExpireDateTime { 
            get { return GetValue<DateTime>("ExpireDateTime"); } 
            set { SetValue("ExpireDateTime", value); }
        }
        public AJMRecurExSettings.TaskRepeatDuration RepeatDuration { 
            get { return GetValue<AJMRecurExSettings.TaskRepeatDuration>("RepeatDuration"); } 
            set { SetValue("RepeatDuration", value); }
        }
        public AJMRecurExSettings.TaskRepeatition TaskRepeatition { 
            get { return GetValue<AJMRecurExSettings.TaskRepeatition>("TaskRepeatition"); } 
            set { SetValue("TaskRepeatition", value); }
        }
        /// <summary>
        /// The property and key are named TaskStopDuration, but the value's type is
        /// TaskStopOnLongExecution.
        /// </summary>
        public AJMRecurExSettings.TaskStopOnLongExecution TaskStopDuration { 
            get { return GetValue<AJMRecurExSettings.TaskStopOnLongExecution>("TaskStopDuration"); } 
            set { SetValue("TaskStopDuration", value); }
        }
    }
}
