/*
 * Stores the logon details of the current session in a sorted list keyed by int id, and tracks
 * which id the user last chose. Each new id is one above the highest existing key, and the first
 * entry added raises OnFirstLogonDetail. The chosen id comes from the ldid query-string or form
 * field, falling back to a value kept in session. The static constructor registers that lookup
 * with PartialCacheManager under ACTIVE_LOGON_DETAIL.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using Dorlevel.CodeSecurity;
using Dorlevel.Core;
using Dorlevel.Security;
using Dorlevel.Database;
using Dorlevel.Packages;
using System.Web;
using System.Web.Security;

namespace Dorlevel.WEB.Session.SLP
{
    /// <summary>
    /// Per-session pool of LogonDetail objects keyed by int. The list lives in session state, while
    /// the event is static.
    /// </summary>
    [RCDesc("Redcode web session logon pool")]
    public static class SLP
    {
        #region SLPExceptionHelper Class

        [RCDesc("Redcode web session logon pool")]
        class SLPExceptionHelper
        {
        }
        #endregion
        private const string SESSION_SLP_KEY = "RC20_SESSION_SLP_KEY";

        public const string SLP_ID = "ldid";

        /// <summary>
        /// Because this field is static, handlers added by any request are raised for every
        /// session's first logon detail.
        /// </summary>
        private static LogonDetailEvent fFirstLogonDetail;

        #region session based variable accessor

        private static void checkSessionGlobalVariable()
        {
            // Creates the list on first use in each session, so FList never returns null while a
            // session is available.
            if (HttpContext.Current.Session[SESSION_SLP_KEY].NotAssigned())
                HttpContext.Current.Session[SESSION_SLP_KEY] = new SortedList<int, LogonDetail>();
        }

        private static SortedList<int, LogonDetail> FList
        {
            get
            {
                checkSessionGlobalVariable();
                return (SortedList<int, LogonDetail>)HttpContext.Current.Session[SESSION_SLP_KEY];
            }
        }

        #endregion

        #region Custom Query String

        private static object GetLastSelectedLogonDetailId()
        {
            object result = HttpContext.Current.Request.QueryString[SLP_ID];
            if (result.NotAssigned())
                result = HttpContext.Current.Request.Form[SLP_ID];
            // -1 is the unset marker of SessionLDID, so it is never returned as a chosen id; when
            // no source has a value, null comes back.
            if (result.NotAssigned() && !SessionLDID.Equals(-1))
                result = SessionLDID;
            return result;
        }

        private static string GetCacheActiveLDId()        
        {
            object LastLDIDValue = GetLastSelectedLogonDetailId();
            if (LastLDIDValue.Assigned())
                return LastLDIDValue.ToString();
            else
                return String.Empty;
        }
        #endregion

        #region Properties & Methods

        public static int SessionLDID
        {
            get
            {
                object ldid = HttpContext.Current.Session["LAST_LDID_ONSESSION"];
                if (!ldid.Assigned())
                    return -1;
                // A missing value reads as -1; any stored value is converted to int.
                return Convert.ToInt32(ldid);
            }
            set
            {
                HttpContext.Current.Session["LAST_LDID_ONSESSION"] = value;
            }
        }

        public static int Count
        {
            get
            {
                return FList.Count;
            }
        }

        /// <summary>
        /// Selected user should be logout to redcode
        /// </summary>
        [DorlevelCanUse(SecurityAction.Demand)]
        public static void Clear()
        {
            FList.Clear();
            // Resetting to -1 stops a cleared pool from still reporting a last selected id taken
            // from session.
            SessionLDID = -1;
        }

        [DorlevelCanUse(SecurityAction.Demand)]
        public static void Add(LogonDetail logondetail)
        {
            // An entry with the same package, database name (in any case), segment value and user
            // is not added twice.
            if (LogonDetailExists(logondetail))
                return;
            // SortedList keys are ascending, so the last key is the highest: keys 0, 1 and 3 give
            // a new key of 4, and an empty pool starts at 0.
            int key = FList.Count == 0 ? 0 : FList.Keys[FList.Count - 1] + 1;
            FList[key] = logondetail;
            // Key 0 occurs only when the pool was empty, so the event fires for the first detail
            // added after creation or Clear.
            if (key == 0 && fFirstLogonDetail.Assigned())
                fFirstLogonDetail(logondetail);                
        }

        public static LogonDetail GetLogonDetailById(int id)
        {
            RCCoreLib.RaiseErrByCondition(!CheckById(id), typeof(RCException<NoLogonDetailException>),
                string.Format("Could not find any logon detail object by given id {0} ", id));
            return FList[id];
        }
        //pool'da atanmış ilk logon detail
        public static int FirstLogonDetailId
        {
            get
            {
                RCCoreLib.RaiseErrByCondition(Count == 0, typeof(RCException<NoLogonDetailException>),
                                     "There is no logon detail object in cache area ");
                // The lowest key, since keys are kept sorted.
                return FList.Keys[0];
            }
        }
        //returns all of the  logon detail assigned to session
        public static LogonDetail[] GetLogonDetails()
        {
            List<LogonDetail> result = new List<LogonDetail>();
            foreach (var item in FList)
                result.Add(item.Value);

            // Returns a new array in key order; changing it does not change the pool.
            return result.ToArray();
        }

        public static bool CheckById(int id)
        {
            return FList.ContainsKey(id);
        }

        public static List<int> GetLogonDetailIdsByPackage(PackageType APackage)
        {
            List<int> result = new List<int>();
            foreach (var item in FList)
                if (item.Value.Package == APackage)
                    result.Add(item.Key);
            return result;
        }

        public static bool CheckLastLogonDetailId()
        {
            return RCCoreLib.Assigned(GetLastSelectedLogonDetailId());
        }

        public static void RedCodeLogOut()
        {
            // Ends the forms-authentication ticket, then empties this session's pool and its last
            // id.
            FormsAuthentication.SignOut();
            Clear();
        }

        public static int LastSelectedLogonDetailId
        {
            get
            {
                RCCoreLib.RaiseErrByCondition(GetLastSelectedLogonDetailId().NotAssigned(),
                    typeof(RCException<SLPExceptionHelper>),
                    "Last selected logon detail id not defined for SLP");

                // The value may come from the query string or form, so a non-numeric ldid makes
                // Convert.ToInt32 throw.
                return Convert.ToInt32(GetLastSelectedLogonDetailId());
            }
        }

        public static bool LogonDetailExists(LogonDetail LD)
        {
            foreach (KeyValuePair<int, LogonDetail> item in FList)
            {
                if (item.Value.Package == LD.Package &&
                    item.Value.DatabaseName.Equals(LD.DatabaseName, StringComparison.InvariantCultureIgnoreCase) &&
                    item.Value.PackageSegmentValue.ToString().Equals(LD.PackageSegmentValue.ToString()) && 
                    item.Value.UserId == LD.UserId)
                    return true;
            }
            return false;
        }
        #endregion

        public static event LogonDetailEvent OnFirstLogonDetail
        {
            add { fFirstLogonDetail += value; }
            remove { fFirstLogonDetail -= value; }
        }

        static SLP()
        {
            // Runs once per application domain, before SLP is first used.
            PartialCacheManager.AddOrModify("ACTIVE_LOGON_DETAIL", new GetValueEvent(GetCacheActiveLDId));
        }
    }
}
