/*
 * Describes a monthly recurrence as selection lists of day numbers, months, week ordinals and
 * weekdays, plus a DateType that picks between specific days and day-of-week style. It derives
 * from AJMRecurBase, which receives the action, the start moment and extra settings that are
 * always enabled with no expiry. The lists are created empty, so a freshly constructed instance
 * exposes no null list. Each property setter swaps in the caller's list as is. Every property is a
 * DataMember, so all five travel through data contract serialization.
 */
using System;
using System.Runtime.Serialization;
using Dorlevel.Core;
using System.Collections.Generic;

namespace Dorlevel.Core.Data
{
  [DataContract]
  [Serializable]
  public sealed class AJMRecurMonthly : AJMRecurBase
  {
    private List<MonthDay> fSelectedDays;
    private List<Months> fSelectedMonths;
    private List<DayGroups> fSelectedDayGroups;
    private List<DayOfWeek> fSelectedDaysofWeek;
    private DateType fSelectedDateType;

    /// <summary>
    /// SelDateType is only stored; the lists start empty and are filled through the properties
    /// afterwards.
    /// </summary>
    public AJMRecurMonthly(DateType SelDateType, AJMAction action, DateTime startDateTime)
      : base(action, startDateTime, new AJMRecurExSettings(true, null))
    {
      fSelectedDateType = SelDateType;
      fSelectedDays = new List<MonthDay>();
      fSelectedMonths = new List<Months>();
      fSelectedDayGroups = new List<DayGroups>();
      fSelectedDaysofWeek = new List<DayOfWeek>();
    }

    [DataMember]
    public List<MonthDay> SelectedDays
    {
      get { return fSelectedDays; }
      set { this.fSelectedDays = value; }
    }

    [DataMember]
    public List<Months> SelectedMonths
    {
      get { return fSelectedMonths; }
      set { fSelectedMonths = value; }
    }

    [DataMember]
    public List<DayGroups> SelectedDayGroups
    {
      get { return fSelectedDayGroups; }
      set { fSelectedDayGroups = value; }
    }

    [DataMember]
    public List<DayOfWeek> SelectedDaysofWeek
    {
      get { return fSelectedDaysofWeek; }
      set { this.fSelectedDaysofWeek = value; }
    }

    [DataMember]
    public DateType SelectedDateType
    {
      get { return fSelectedDateType; }
      set { this.fSelectedDateType = value; }
    }

    #region internal enums
    [DataContract]
    public enum Months
    {
      /// <summary>
      /// Numbering starts at 1, so Month01 through Month12 carry 1 to 12, the same numbers
      /// DateTime.Month returns.
      /// </summary>
      [EnumMember]
      Month01 = 1, [EnumMember]
      Month02, [EnumMember]
      Month03, [EnumMember]
      Month04, [EnumMember]
      Month05, [EnumMember]
      Month06, [EnumMember]
      Month07, [EnumMember]
      Month08, [EnumMember]
      Month09, [EnumMember]
      Month10, [EnumMember]
      Month11, [EnumMember]
      Month12, [EnumMember]
      Month13,

    }

    [DataContract]
    public enum MonthDay
    {
      /// <summary>
      /// Day1 to Day31 equal their day number; DayLast follows at 32, a value distinct from every
      /// numbered day.
      /// </summary>
      [EnumMember]
      Day1 = 1, [EnumMember]
      Day2, [EnumMember]
      Day3, [EnumMember]
      Day4, [EnumMember]
      Day5, [EnumMember]
      Day6, [EnumMember]
      Day7, [EnumMember]
      Day8, [EnumMember]
      Day9, [EnumMember]
      Day10, [EnumMember]
      Day11, [EnumMember]
      Day12, [EnumMember]
      Day13, [EnumMember]
      Day14, [EnumMember]
      Day15, [EnumMember]
      Day16, [EnumMember]
      Day17, [EnumMember]
      Day18, [EnumMember]
      Day19, [EnumMember]
      Day20, [EnumMember]
      Day21, [EnumMember]
      Day22, [EnumMember]
      Day23, [EnumMember]
      Day24, [EnumMember]
      Day25, [EnumMember]
      Day26, [EnumMember]
      Day27, [EnumMember]
      Day28, [EnumMember]
      Day29, [EnumMember]
      Day30, [EnumMember]
      Day31, [EnumMember]
      DayLast
    }

    [DataContract]
    public enum DayGroups
    {
      /// <summary>
      /// Ordinals run from dgFirst = 1 up to dgLast = 5.
      /// </summary>
      [EnumMember]
      dgFirst = 1, [EnumMember]
      dgSecond, [EnumMember]
      dgThird, [EnumMember]
      dgFourth, [EnumMember]
      dgLast
    }

    [DataContract]
    public enum DateType
    {
      [EnumMember]
      stSpecificDays = 0, [EnumMember]
      stDayofWeek = 1
    }
    #endregion
  }
}
