/*
 * Recurrence schedule data for an action: the abstract base stores the action, a start time cut to
 * whole minutes and extended settings whose expiry is filled in or checked. The daily and weekly
 * variants add an interval, and the weekly one also adds a list of weekdays. The members are
 * marked for DataContract serialization. DataContractSerializer does not run constructors, so the
 * defaulting and the expiry check happen only for instances built in code.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using System.Runtime.Serialization;

namespace Dorlevel.Core.Data
{
    [Serializable]
    [DataContract()]
    public abstract class AJMRecurBase
    {
        [DataMember()]
        public AJMAction Action;
        [DataMember()]
        public DateTime StartDateTime;
        [DataMember()]
        public AJMRecurExSettings ExtendedSettings;

        public AJMRecurBase(AJMAction action, DateTime startDateTime, AJMRecurExSettings exSettings)
        {
            this.Action = action;
            // Seconds and milliseconds are dropped and Kind is kept, so a start of 10:15:42.500 is
            // stored as 10:15:00. The expiry check below compares against this cut value.
            this.StartDateTime = new DateTime(startDateTime.Year, startDateTime.Month, startDateTime.Day, startDateTime.Hour,startDateTime.Minute,0, startDateTime.Kind);
            this.ExtendedSettings = exSettings;

            // A null settings argument is replaced with a fresh default instance, so the expiry
            // code below always has an object to work on.
            if (ExtendedSettings.NotAssigned())
                ExtendedSettings = new AJMRecurExSettings(true, null);

            // A missing expiry (null, or DateTime.MinValue, which NotAssigned also treats as
            // empty) defaults to exactly one year after the cut start. An expiry equal to the
            // start is accepted, and only a strictly earlier one throws.
            if (ExtendedSettings.ExpireDateTime.NotAssigned())
                ExtendedSettings.ExpireDateTime = new Nullable<DateTime>(StartDateTime.AddYears(1));
            else if (StartDateTime.CompareTo(ExtendedSettings.ExpireDateTime) > 0)
                throw new Exception("Expiration date cannot be earlier than startdate. Please check your input.");
        }
    }

    [Serializable()]
    [DataContract]
    public sealed class AJMRecurDaily : AJMRecurBase
    {
        private int fInterval;
        /// <summary>
        /// Always passes fresh default settings, so a daily recurrence built here always expires
        /// one year after its start. The interval is stored without any range check.
        /// </summary>
        public AJMRecurDaily(AJMAction action, DateTime startDateTime, int interval)
            : base(action, startDateTime, new AJMRecurExSettings(true,null))
        {
            fInterval = interval;
        }
        [DataMember()]
        public int Interval
        {
            get { return fInterval; }
            set { fInterval = value; }
        }
    }

    [Serializable()]
    [DataContract]
    public sealed class AJMRecurWeekly : AJMRecurBase
    {
        private int fInterval;
        private List<DayOfWeek> fSelectedDayofWeek;

        public AJMRecurWeekly(AJMAction action, DateTime startDateTime, int interval)
            : base(action, startDateTime, new AJMRecurExSettings(true,null))
        {
            fInterval = interval;
            // The weekday selection starts empty and is filled by the caller through
            // SelectedDayofWeek.
            fSelectedDayofWeek = new List<DayOfWeek>();
        }
        [DataMember()]
        public int Interval
        {
            get { return fInterval; }
            set { fInterval = value; }
        }
        [DataMember()]
        public List<DayOfWeek> SelectedDayofWeek
        {
            get { return fSelectedDayofWeek; }
            set { fSelectedDayofWeek = value; }
        }
    }
}
