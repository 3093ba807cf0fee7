/*
 * Loads a user's numeric display settings for a module and program from a stored procedure and
 * keeps them in the ASP.NET runtime cache. GetNDS builds a key from the current package, company
 * and segment plus the three ids. On a hit it returns the cached NDS. On a miss it calls
 * NewNDSFromDB, which queries the database, inserts the result under the same key and returns it.
 * An entry stays cached until ten minutes pass with no access.
 */
using System;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Packages;
using Dorlevel.Data;
using Dorlevel.Diagnostics;

namespace Dorlevel.Caching
{
    public static class NDSCaching
    {
        /// <summary>
        /// This is the sliding expiration, so an entry that is read at least once every ten minutes
        /// stays in the cache.
        /// </summary>
        private const int NDS_CACHE_DURATION_MINUTES = 10; // cacheleme süresi

        /// <summary>
        /// The key ends with the three ids in order, so user 5, module 3 and program 12 give
        /// RCNDS_&lt;package&gt;_&lt;company&gt;_&lt;segment&gt;_5_3_12. The leading parts come
        /// from RCGlobals.Current, so the same ids under another company or segment get their own
        /// entry.
        /// </summary>
        static string GetKey(int aUserId, int aModuleId, int aProgramId)
        {
            return
                "RCNDS_" +
                RCGlobals.Current.CurrentPack.PType.ToString() +
                '_' +
                RCGlobals.Current.CurrentDB.CompanyName +
                '_' +
                RCGlobals.Current.CurrentDB.DBSegmentValue.ToString() +
                '_' +
                aUserId.ToString() +
                '_' +
                aModuleId.ToString() +
                '_' +
                aProgramId.ToString();
        }

        private static NDS NewNDSFromDB(int aUserId, int aModuleId, int aProgramId)
        {
            // If the procedure returns no row, this default NDS is still cached and returned.
            NDS res = new NDS();
            using (System.Data.IDbConnection conn = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (System.Data.IDbCommand cmd = conn.CreateCommand())
                {
                    IRCDBCommand iCmd = cmd as IRCDBCommand;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "RCNSP_NDS";
                    iCmd.AddParameter("userid", System.Data.DbType.Int16, aUserId);
                    iCmd.AddParameter("segmentvalue", RCGlobals.Current.SegmentValueType, RCGlobals.Current.CurrentDB.DBSegmentValue);
                    iCmd.AddParameter("moduleid", System.Data.DbType.Int16, aModuleId);
                    iCmd.AddParameter("programid", System.Data.DbType.Int16, aProgramId);
                    using (System.Data.IDataReader reader = iCmd.ExecuteStoredProcedureReader())
                    {
                        // Only the first row is read, and each NDSType slot takes its byte from
                        // its own column.
                        if (reader.Read())
                        {
                            IRCDBReader iR = reader as IRCDBReader;
                            res.ShowAllZero = iR.GetDBFieldByColName("ZEROTYPE").AsCharBool;
                            res[NDSType.Quantity] = iR.GetDBFieldByColName("MIKTARDEC").AsByte;
                            res[NDSType.Amount] = iR.GetDBFieldByColName("TUTARDEC").AsByte;
                            res[NDSType.CurAmount] = iR.GetDBFieldByColName("DOVTUTDEC").AsByte;
                            res[NDSType.FirmCurAmount] = iR.GetDBFieldByColName("FIRDOVTUTDEC").AsByte;
                            res[NDSType.Ratio] = iR.GetDBFieldByColName("ORANDEC").AsByte;
                            res[NDSType.Price] = iR.GetDBFieldByColName("FIYATDEC").AsByte;
                            res[NDSType.FX] = iR.GetDBFieldByColName("KURDEC").AsByte;
                            res[NDSType.CurPrice] = iR.GetDBFieldByColName("DOVFIYDEC").AsByte;
                        }
                    }
                }
            }

            // Inserting here, before returning, is what lets the next GetNDS with the same ids hit
            // the cache. With no dependency and no absolute expiry, only the sliding timeout
            // removes the entry.
            System.Web.HttpRuntime.Cache.Insert(GetKey(aUserId, aModuleId, aProgramId), res, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(NDS_CACHE_DURATION_MINUTES));
            return res;
        }

        public static NDS GetNDS(int aUserId, int aModuleId, int aProgramId)
        {
            string key = GetKey(aUserId, aModuleId, aProgramId);
            lock (key)
            {
                NDS res = System.Web.HttpRuntime.Cache[key] as NDS;
                if (Core.RCCoreLib.NotAssigned(res))
                {
                    res = NewNDSFromDB(aUserId, aModuleId, aProgramId);
                    // Tracing happens only on a cache miss, after the database load.
                    RCTrace.TraceCaching("NDS", new string[] { aUserId.ToString(), aModuleId.ToString(), aProgramId.ToString() });
                }
                return res;
            }
        }


    }
}
