/*
 * Keeps report data per thread in a ThreadStatic hashtable: OpenContext creates it, AddData and
 * GetData use it, and CloseContext clears and drops it. Any use while no context is open raises an
 * RCException.
 */
using Dorlevel.Core;
using Dorlevel.Reporting.Style;
using System;
using System.Collections;
using System.Data;
using System.Threading;

namespace Dorlevel.ReportingService {
  public static class ReportContext {
    public const string MAIN_DATATABLE = "__maindatatable__";

    /// <summary>
    /// Each thread sees its own table, which starts as null, so a context opened on one thread is
    /// not visible on another.
    /// </summary>
    [ThreadStatic]
    static Hashtable fContextData;

    static void CheckContext() {
      if (!IsContextReady) {
        RCCoreLib.RaiseErr(typeof(RCException<Thread>), "There is no active thread report context");
      }
    }

    /// <summary>
    /// Calling this again replaces the current table and discards any data already added.
    /// </summary>
    public static void OpenContext() {
      fContextData = new Hashtable();
    }

    public static void CloseContext() {
      CheckContext();
      fContextData.Clear();
      fContextData = null;
    }

    public static bool IsContextReady {
      get { return RCCoreLib.Assigned(fContextData); }
    }

    public static void AddData(string key, object data) {
      CheckContext();
      fContextData[key] = data;
    }

    public static object GetData(string key) {
      CheckContext();
      return fContextData[key];
    }

    /// <summary>
    /// Null when nothing is stored under MAIN_DATATABLE or the stored value is not a DataTable.
    /// </summary>
    public static DataTable MainReportDataTable {
      get { return GetData(MAIN_DATATABLE) as DataTable; }
    }
  }
}
