/*
 * Holds the extra scheduling options of a recurrence: whether it is on, an optional expiry moment,
 * and three interval choices whose enum values are counts of minutes. AJMRecurMonthly passes one
 * built as enabled with no expiry.
 */
using System;
using Dorlevel.Core;
using System.Runtime.Serialization;

namespace Dorlevel.Core.Data
{
  [DataContract]
  [Serializable]   
  public struct AJMRecurExSettings
  {
    [DataMember]
    public bool Enabled;
    [DataMember]
    public DateTime? ExpireDateTime;
    [DataMember]
    public TaskRepeatition RepeatTask;
    [DataMember]
    public TaskRepeatDuration RepeatDuration;
    [DataMember]
    public TaskStopOnLongExecution StopTaskOnLongExecution;

    /// <summary>
    /// Sets the three interval fields explicitly, since default(AJMRecurExSettings) would leave
    /// RepeatDuration at 0, which names no TaskRepeatDuration member; a null expiry is kept as
    /// given.
    /// </summary>
    public AJMRecurExSettings(bool enabled, DateTime? expireDateTime)
    {
      Enabled = enabled;
      ExpireDateTime = expireDateTime;
      RepeatTask = TaskRepeatition.trNone;
      RepeatDuration = TaskRepeatDuration.trd1d;
      StopTaskOnLongExecution = TaskStopOnLongExecution.tsleNone;
    }

    [DataContract]
    public enum TaskRepeatition
    {
      [EnumMember]
      trNone = 0, [EnumMember]
      tr5min = 5, [EnumMember]
      tr10min = 10, [EnumMember]
      tr15min = 15, [EnumMember]
      tr30min = 30, [EnumMember]
      tr1hr = 60,
    }

    [DataContract]
    public enum TaskRepeatDuration
    {
      [EnumMember]
      trd15min = 15, [EnumMember]
      trd30min = 30, [EnumMember]
      trd1hr = 60,
      /// <summary>
      /// Values are minutes: 720 is 12 × 60 and 1440 is 24 × 60.
      /// </summary>
      [EnumMember]
      trd12hr = 720, 
      [EnumMember]
      trd1d = 1440,  
    }

    [DataContract]
    public enum TaskStopOnLongExecution
    {
      [EnumMember]
      tsleNone = 0, [EnumMember]
      tsle30min = 30, [EnumMember]
      tsle1hr = 60, [EnumMember]
      tsle2hr = 120, [EnumMember]
      tsle4hr = 240, [EnumMember]
      tsle8hr = 480, [EnumMember]
      tsle12hr = 720, [EnumMember]
      tsle1day = 1440, [EnumMember]
      tsle3day = 4320
    }
  }  
}
