/*
 * Exposes report-design operations, such as listing views and fields, adding, moving and removing
 * fields and headers, caching and deleting designs, by forwarding each call unchanged to the
 * matching static method on DBInfoBLL. No step adds logic, validation or state, so results and
 * exceptions are whatever DBInfoBLL produces. Almost every operation takes a businessKey string
 * that is handed straight through, and it is the only thing tying a sequence of edits to one
 * report. Some members are instance methods and others static, so callers need an instance only
 * for the first group.
 */
using Dorlevel.BLL.Common;
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Common
{
    public class ReportModuleBLL : DRAVEVIA
    {
        #region CallSPs

        /// <summary>
        /// Returns the view names from DBInfoBLL as is; the array is not copied or filtered here.
        /// </summary>
        public string[] GetAllViews()
        {
            return DBInfoBLL.GetAllViews();
        }
        public System.Data.DataTable GetFieldList(string viewName)
        {
            return DBInfoBLL.GetFieldList(viewName);
        }
        public string GetOrderUniqueId(string businessKey)
        {
            return DBInfoBLL.GetOrderUniqueId(businessKey);
        }
        /// <summary>
        /// Looks up the report for the key through DBInfoBLL; what comes back for an unknown key
        /// depends entirely on that method.
        /// </summary>
        public RMReport GetReportByBusinessKey(string businessKey)
        {
            return DBInfoBLL.GetReportByBusinessKey(businessKey);
        }
        /// <summary>
        /// Like the other Add/Update/Move/Remove members, the data string goes through unparsed;
        /// its format is defined by DBInfoBLL.
        /// </summary>
        public void AddFunctionFieldToReport(string businessKey, string data)
        {
            DBInfoBLL.AddFunctionFieldToReport(businessKey, data);
        }
        public void AddImageFieldToReport(string businessKey, string data)
        {
            DBInfoBLL.AddImageFieldToReport(businessKey, data);
        }
        public void AddFieldToReport(string businessKey, string fieldName)
        {
            DBInfoBLL.AddFieldToReport(businessKey, fieldName);
        }
        public void SetViewNameOfReport(string businessKey, string viewName)
        {
            DBInfoBLL.SetViewNameOfReport(businessKey, viewName);
        }
        public void MoveField(string businessKey, string data)
        {
            DBInfoBLL.MoveField(businessKey, data);
        }
        public void RemoveField(string businessKey, string data)
        {
            DBInfoBLL.RemoveField(businessKey, data);
        }
        /// <summary>
        /// From here down the wrappers are static, so they can be called without creating a
        /// ReportModuleBLL.
        /// </summary>
        public static void UpdateCaption(string businessKey, string data)
        {
            DBInfoBLL.UpdateCaption(businessKey, data);
        }
        public static void AddUpdateFunction(string businessKey, string data)
        {
            DBInfoBLL.AddUpdateFunction(businessKey, data);
        }
        public static void AddReportHeader(string businessKey, string data)
        {
            DBInfoBLL.AddReportHeader(businessKey, data);
        }
        public static void MoveReportHeader(string businessKey, string data)
        {
            DBInfoBLL.MoveReportHeader(businessKey, data);
        }
        public static void UpdateHeaderText(string businessKey, string data)
        {
            DBInfoBLL.UpdateHeaderText(businessKey, data);
        }
        public static void UpdateGroupingInfo(string businessKey, string data)
        {
            DBInfoBLL.UpdateGroupingInfo(businessKey, data);
        }
        public static void UpdateField(string businessKey, object field)
        {
            DBInfoBLL.UpdateField(businessKey, field);
        }
        public static void RemoveReport(string businessKey)
        {
            DBInfoBLL.RemoveReport(businessKey);
        }
        public static void RemoveReportField(string businessKey, string data)
        {
            DBInfoBLL.RemoveReportField(businessKey, data);
        }
        /// <summary>
        /// Hands the given report object and key to DBInfoBLL's cache method; nothing is cloned or
        /// checked here.
        /// </summary>
        public static void PutObjectToCache(string businessKey, RMReport report)
        {
            DBInfoBLL.PutObjectToCache(businessKey, report);
        }
        public static void DeleteCurrentReportDesign(string businessKey)
        {
            DBInfoBLL.DeleteCurrentReportDesign(businessKey);
        }
        public static void AddParameterizedTextItem(string businessKey, string data)
        {
            DBInfoBLL.AddParameterizedTextItem(businessKey, data);
        }
        /// <summary>
        /// The int result is passed back untouched from DBInfoBLL, so its meaning is set there.
        /// </summary>
        public static int RemoveFieldFromList(string businessKey, string data)
        {
            return DBInfoBLL.RemoveFieldFromList(businessKey, data);
        }

        #endregion CallSPs
    }
}
