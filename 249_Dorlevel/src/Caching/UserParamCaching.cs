/*
 * Caches per-user parameters (group id and lock window) read by the RCNSP_USERPARAM stored
 * procedure. GetUserParam builds a key from the current package type, company, segment value and
 * user id, and returns the cached UserParam when there is one. Otherwise it calls
 * NewUserParamFromDB, which runs the procedure, stores the new object under the same key with a
 * 10-minute sliding expiration and returns it. Both the key and the procedure's segment parameter
 * read RCGlobals.Current, so the current package and database must be set before either method is
 * called.
 */
using System;
using System.Web;
using System.Web.Caching;

using Dorlevel.Diagnostics;
using Dorlevel.Packages.Globals;
using Dorlevel.Data;
using Dorlevel.Database.RCReader;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.Core;

namespace Dorlevel.Caching
{
    public static class UserParamCaching
    {
        private const int NDS_CACHE_DURATION_MINUTES = 10;
        private static string GetKey(int aUserId)
        {
            // For example, package type Base, company DB1, segment 3 and user 42 give
            // RCUserParam_Base_DB1_3_42.
            return "RCUserParam_" + RCGlobals.Current.CurrentPack.PType.ToString() + '_'+
                                    RCGlobals.Current.CurrentDB.CompanyName + '_' +
                                    RCGlobals.Current.CurrentDB.DBSegmentValue.ToString() + '_' +
                                    aUserId.ToString();

        }

        private static UserParam NewUserParamFromDB(int aUserId)
        {
            UserParam userParam = new UserParam();
            using (IDbConnection conn = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    IRCDBCommand rCmd = cmd as IRCDBCommand;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "RCNSP_USERPARAM";
                    // The user id is sent as a 16-bit integer parameter, and the segment uses the
                    // type RCGlobals.Current reports.
                    rCmd.AddParameter("USERID", DbType.Int16, aUserId);
                    rCmd.AddParameter("SEGMENTVALUE", RCGlobals.Current.SegmentValueType, RCGlobals.Current.CurrentDB.DBSegmentValue);

                    using (IDataReader rdr = rCmd.ExecuteStoredProcedureReader())
                    {
                        // Only the first row is used; when there is no row, the newly constructed
                        // UserParam is cached as it is.
                        if (rdr.Read())
                        {
                            IRCDBReader r = rdr as IRCDBReader;
                            userParam.GroupId = r.GetDBFieldByColName("GROUPID").AsInteger;
                            // A null start becomes DateTime.MinValue and a null end becomes
                            // DateTime.MaxValue, leaving that side of the lock window unbounded.
                            userParam.LockStart = r.GetDBFieldByColName("LOCKSTART").IsNull ? DateTime.MinValue : r.GetDBFieldByColName("LOCKSTART").AsDateTime;
                            userParam.LockEnd = r.GetDBFieldByColName("LOCKEND").IsNull ? DateTime.MaxValue : r.GetDBFieldByColName("LOCKEND").AsDateTime;
                        }
                    }
                }
            }

            // cache
            HttpRuntime.Cache.Insert(GetKey(aUserId), userParam, null, Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(NDS_CACHE_DURATION_MINUTES));
            return userParam;
        }

        public static UserParam GetUserParam(int aUserId)
        {
            string key = GetKey(aUserId);
            // The cache check and the load on a miss both happen inside this lock on the key
            // string.
            lock (key)
            {
                UserParam userParam = HttpRuntime.Cache[key] as UserParam;
                if (RCCoreLib.NotAssigned(userParam))
                {
                    userParam = NewUserParamFromDB(aUserId);
                    RCTrace.TraceCaching("UserParam", aUserId.ToString());
                }
                return userParam;
            }
        }
    }
}
