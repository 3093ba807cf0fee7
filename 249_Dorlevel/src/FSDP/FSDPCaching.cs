/*
 * Caches a DataSet for each logon context, built from the XML returned by the
 * RCNSP_FASTSESDATAPROVIDER stored procedure. NewFSDP looks up the key in the ASP.NET runtime
 * cache. On a miss it calls GetFSDP and inserts the result with a 20-minute sliding expiration.
 * The cached DataSet object itself is returned, so every caller with the same key shares one
 * instance.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Caching;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.RCReader;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.RCCommand;
using Dorlevel.Diagnostics;
using Dorlevel.Core;
using System.Data;

namespace Dorlevel.FSDP
{
    public static class FSDPCaching
    {
        private const int FSDP_DURATION_MINUTES = 20;
        private static string GetKey(LogonDetail logonDetail)
        {
            // For example, application 1, package Base, database DB1 and segment 3 give
            // FSDP_1_Base_DB1_3.
            return "FSDP_" + logonDetail.ApplicationId + "_" + logonDetail.Package.ToString() + "_" + logonDetail.DatabaseName + "_" + logonDetail.PackageSegmentValue.ToString();
        }

        private static DataSet GetFSDP(LogonDetail logonDetail)
        {
            using (IDbConnection conn = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    IRCDBCommand rCmd = cmd as IRCDBCommand;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "RCNSP_FASTSESDATAPROVIDER";
                    // Only the segment value comes from logonDetail; the connection is the default
                    // one.
                    rCmd.AddParameter("SEGMENTVALUE", RCGlobals.Current.SegmentValueType, logonDetail.PackageSegmentValue);

                    using (IDataReader rdr = rCmd.ExecuteStoredProcedureReader())
                    {
                        rdr.Read();
                        DataSet ds = new DataSet();
                        // The first column of the first row holds the whole XML document, and
                        // XmlReadMode.Auto lets ReadXml use an inline schema or infer one.
                        System.IO.TextReader tr = new System.IO.StringReader((rdr as IRCDBReader).GetString(0));
                        ds.ReadXml(tr, XmlReadMode.Auto);
                        return ds;
                    }
                }
            }
        }

        public static DataSet NewFSDP(LogonDetail logonDetail)
        {
            string key = GetKey(logonDetail);
            // The cache check, the load and the insert on a miss all happen inside this lock on
            // the key string.
            lock (key)
            {
                DataSet ds = HttpRuntime.Cache[key] as DataSet;
                if (RCCoreLib.NotAssigned(ds))
                {
                    ds = GetFSDP(logonDetail);
                    HttpRuntime.Cache.Insert(key, ds, null, Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(FSDP_DURATION_MINUTES));
                    RCTrace.TraceCaching("FSDP", logonDetail.ToString());
                }
                return ds;
            }
        }
    }
}
