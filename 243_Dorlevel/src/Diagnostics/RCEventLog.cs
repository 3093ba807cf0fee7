using System;
using System.Diagnostics;
using Dorlevel.Core;


namespace Dorlevel.Diagnostics
{
   /// <summary>
   /// RCEventLog.
   /// RC Event Log management
   /// </summary>
   [RCDesc(0, "Eventlog manager")]
   public static class RCEventLog
   {
      internal const string FRC_DEFAULT_EVENT_LOG_NAME = "Redcode 1.0";
      internal const string FRC_DEFAULT_SOURCE_NAME = "RC10 Source";
      internal const string FRC_EXCEPTION_SOURCE_NAME = "RC10 Exceptions"; //RC10 Exception, 'Exception' demek 'istisna' anlamina geliyor.

       #region RC Log Creation
       /// <summary>
       /// Get RC Event Log
       /// </summary>
       /// <param name="SourceName">Kaynak Adi</param>
       /// <returns>Event Log</returns>
       internal static EventLog GetRCEventLog(String SourceName)
       {
            // Lowercased before lookup and creation, so "RC10 Source" is registered as "rc10
            // source". Names that differ only in case share one source.
            SourceName = SourceName.ToLower();
            // Creating a missing source needs rights to register it. Any failure propagates to the
            // caller; RCException swallows it in its own trace step.
            if (!EventLog.SourceExists(SourceName))
                  EventLog.CreateEventSource(SourceName, FRC_DEFAULT_EVENT_LOG_NAME);
            // A new EventLog is returned on each call; the writers below dispose it with using.
            return new EventLog(FRC_DEFAULT_EVENT_LOG_NAME) { Source = SourceName };
       }
       /// <summary>
       /// Get default RC Event Log
       /// </summary>
       /// <returns>Default Event Log</returns>
       public static EventLog GetDefaultRCEventLog()
       {
            return GetRCEventLog(FRC_DEFAULT_SOURCE_NAME);
       }
       /// <summary>
       /// RCExceptions icin event log'a loglamak icin kullanılır
       /// </summary>
       public static EventLog GetExceptionRCEventLog()
        {
            return GetRCEventLog(FRC_EXCEPTION_SOURCE_NAME);
        }

        #endregion RC Log Creation
        #region Write Log
       /// <summary>
       /// Write error log
       /// </summary>
       /// <param name="ErrorDetail">Hata Detayi</param>
       public static void WriteError(string ErrorDetail)
       {
         // Uses event id 0.
         WriteError(ErrorDetail, 0);
       }
       
       /// <summary>
       /// Write error log
       /// </summary>
       /// <param name="ErrorDetail">Hata Detayi</param>
       public static void WriteError(string ErrorDetail, int EventId)
       {
         // Errors go to the exceptions source, while information and warnings go to the default
         // source.
         using (EventLog theLog = GetExceptionRCEventLog())
         {
           theLog.WriteEntry(ErrorDetail, EventLogEntryType.Error, EventId);
         }
       }

       /// <summary>
       /// Write Information Log
       /// </summary>
       /// <param name="Detail">Detay</param>
       public static void WriteInformation(string Detail)
       {
         using (EventLog theLog = GetDefaultRCEventLog())
         {
           theLog.WriteEntry(Detail, EventLogEntryType.Information);
         }
       }


       public static void WriteWarning(string detail)
       {
         using (EventLog theLog = GetDefaultRCEventLog())
         {
           theLog.WriteEntry(detail, EventLogEntryType.Warning);
         }
       }

       public static void WriteWarning(string detail, int eventId)
       {
         using (EventLog theLog = GetDefaultRCEventLog())
         {
           theLog.WriteEntry(detail, EventLogEntryType.Warning, eventId);
         }
       }


      

        #endregion Write Log
    }

}
